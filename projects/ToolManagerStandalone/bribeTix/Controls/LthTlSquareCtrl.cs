/*
 * Lets the user set a tool's tip radius, inscribed diameter, thickness and back relief inside a
 * host tool form, either by picking standard sizes from three dependent combo boxes or by typing
 * values into text boxes. The host sets the measurement properties and InchUnits, then calls
 * InitializeFieldsAndImages, which fills the combos from the metric or inch tables, matches the
 * stored values to table positions in ValidateComboBoxes and lets SetFieldsAndImages show combo
 * mode on a full match or free entry otherwise. The tip radius index selects the diameter table
 * and both indices select the thickness table, so each combo handler stores its index and then
 * refills the next list, cascading down the chain. Handlers write chosen or typed values into the
 * host's Row columns TipRadius1, InscribedCircle, Thickness and BackRelief unless isLoaded has
 * been cleared for a refill driven by code. The host's Other checkbox, reported through its event,
 * switches between the two modes.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using System;
using System.IO;

namespace bribeTix.Controls
{
    public partial class LthTlSquareCtrl : UserControl
    {

        #region "Fields"

        /// <summary>
        /// True when each of the three measurements matched an entry in its table on the last
        /// validation, and also forced true whenever Other is cleared; SetFieldsAndImages reads it
        /// to choose between the combo boxes and the free text boxes, and clears nothing itself.
        /// </summary>
        private bool _ComboBoxesValid;
		/// <summary>
		/// Mirrors the host form's Other checkbox as last reported through its OtherCheckboxChanged
		/// event; the event handlers store it before the shared OtherCheckboxChanged method reads
		/// it.
		/// </summary>
		private bool _OtherCheckboxChecked;
		/// <summary>
		/// Gates every write into the host form's Row. Each constructor sets it true, so it is
		/// already true before Load; InitializeFieldsAndImages and ValidateComboBoxes save it,
		/// clear it while they select entries in code, and put the saved value back, so those
		/// refills do not overwrite the record with first entries.
		/// </summary>
		private bool isLoaded;

		private Int32 _TipRadIdx;
		/// <summary>
		/// These two trackers hold the positions SetFieldsAndImages reselects in the diameter and
		/// thickness combos. They change only on a match in ValidateComboBoxes or when
		/// OtherCheckboxChanged copies the public indices after a failed match, not on each user
		/// selection, which updates only the public InscribedDiaIdx and InsertThicknessIdx.
		/// </summary>
		private Int32 _InscribedDiaIdx;
        private Int32 _InsertThicknessIdx;

        List<double> TipRadValues;

        /// <summary>
        /// Supplies the rounding digits and number format chosen from InchUnits for the text boxes,
        /// and parses combo text when free entry starts.
        /// </summary>
        TMiQWindowsUtils Utils = new TMiQWindowsUtils();
        /// <summary>
        /// Each constructor sets one of these two hosts and leaves the other null; every write to
        /// the record and to chkOther checks both for null, so the same code serves either host.
        /// </summary>
        private ToolDefForm _ToolDefForm;
        private ToolDefFormStandalone _ToolDefStandalone;
        #endregion

        #region "Properties"

        /// <summary>
        /// TipRadIdx picks the diameter table and, with InscribedDiaIdx, the thickness table, so
        /// each must hold the current position before the dependent list is refilled;
        /// InsertThicknessIdx only records the thickness combo's position, and can be -1 when that
        /// combo has nothing selected.
        /// </summary>
        public Int32 TipRadIdx { get; set; }
        public Int32 InscribedDiaIdx { get; set; }
        public Int32 InsertThicknessIdx { get; set; }
        /// <summary>
        /// Measurements in the current units. The host sets them before InitializeFieldsAndImages;
        /// the combo handlers overwrite TipRad, InscribedDia and InsertThickness with the chosen
        /// entry, while the text box Leave handlers write only to the record and leave these
        /// properties unchanged.
        /// </summary>
        public Double BackRelief { get; set; }
        public Double TipRad { get; set; }
        public Double InscribedDia { get; set; }
        public Double InsertThickness { get; set; }

        /// <summary>
        /// A value of 1 selects the inch tables and any other value, zero included, selects the
        /// metric ones; it also picks the rounding and format used for the four text boxes, so it
        /// must be set before InitializeFieldsAndImages.
        /// </summary>
        public Int32 InchUnits { get; set; }
        /// <summary>
        /// A plain flag: the setter stores only a changed value and raises nothing, so the visible
        /// mode changes only when SetFieldsAndImages next runs.
        /// </summary>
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

        /// <summary>
        /// Same pattern as ComboBoxesValid; OtherCheckboxChanged reads it to choose between
        /// entering free entry and returning to combo mode.
        /// </summary>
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

		#region "Events"

		public event EventHandler OtherCheckBoxChanged;
        public event EventHandler BoolParameterChanged;

        #endregion

        #region "ActionMethods"

        /// <summary>
        /// Builds the control for a ToolDefForm host: creates the child controls, loads the
        /// language named in the configuration file, and subscribes to the form's Other checkbox
        /// event so a change there reaches OtherCheckboxChanged. The combos stay empty until the
        /// host sets the properties and calls InitializeFieldsAndImages.
        /// </summary>
        public LthTlSquareCtrl(ToolDefForm form)
        {
            InitializeComponent();
            // Add any initialization after the InitializeComponent() call.
            ToolManager.Lang.Languages.InitLanguage(ToolManager.FileSystem.ToolManagerFile.GetConfigFileRecord(ToolManager.FileSystem.ToolManagerFile.ConfigFilePath(), "Language"));
            _ToolDefForm = form;
            /// First parameter is always the sender. Second parameter is the event argument. Event argument('e') can be of type
            /// event data class derived from EventArgs that can contain information about the event.
            this._ToolDefForm.OtherCheckboxChanged += new EventHandler<CheckboxStateChangedEventArgs>(_ToolDefForm_OtherCheckboxChanged);
            // Set here rather than on Load, so record writes are allowed from construction on;
            // only the save-and-clear blocks in InitializeFieldsAndImages and ValidateComboBoxes
            // turn them off.
            isLoaded = true;
				

        }

        /// <summary>
        /// Same set-up for the standalone host; _ToolDefForm stays null, so every host check below
        /// falls through to this form.
        /// </summary>
        public LthTlSquareCtrl(ToolDefFormStandalone form)
        {
            InitializeComponent();
            // Add any initialization after the InitializeComponent() call.
            ToolManager.Lang.Languages.InitLanguage(ToolManager.FileSystem.ToolManagerFile.GetConfigFileRecord(ToolManager.FileSystem.ToolManagerFile.ConfigFilePath(), "Language"));
            _ToolDefStandalone = form;
            this._ToolDefStandalone.OtherCheckboxChanged += new EventHandler<CheckboxStateChangedEventArgs>(_ToolDefFormStandalone_OtherCheckboxChanged);
            isLoaded = true;


        }

        /// <summary>
        /// Labels are translated on Load, after a constructor has initialised the language,
        /// replacing the designer's fixed English text.
        /// </summary>
        private void LthTlSquareCtrl_Load(object sender, EventArgs e)
        {
			InitLanguage();
		}
		private void InitLanguage()
		{
            lblTipRad.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.TipRad);
            lblInscribedDia.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.InscribedCircle);
            lblInsertThickness.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.Thickness);
            lblBackRelief.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.BackRelief);
        }
		#region "Methods"

		#region "LookUp Helper Methods"

		/// <summary>
		/// Returns the eight standard tip radii as pairs of display text and numeric value, in
		/// ascending order; the combo shows Item1 and the handlers read Item2. A TipRadIdx is a
		/// position in this list and both later tables are keyed by it, so inserting or reordering
		/// entries here shifts every case below.
		/// </summary>
		private List<Tuple<string, Double>> TipRadOptionValues() 
		{

            List<Tuple<string, Double>> TipRadValues = new List<Tuple<string, double>>();

            if (InchUnits != 1)
            {
                TipRadValues.Add(Tuple.Create("0.20", 0.2));
                TipRadValues.Add(Tuple.Create("0.40", 0.4));
                TipRadValues.Add(Tuple.Create("0.80", 0.8));
                TipRadValues.Add(Tuple.Create("1.20", 1.2));
                TipRadValues.Add(Tuple.Create("1.60", 1.6));
                TipRadValues.Add(Tuple.Create("2.00", 2.0));
                TipRadValues.Add(Tuple.Create("2.40", 2.4));
                TipRadValues.Add(Tuple.Create("3.20", 3.2));
            }
            else
            {
                // ValidateComboBoxes matches these values by exact double equality, so a stored
                // radius must equal one of them exactly: 0.0625 matches 1/16 at index 4, while
                // 0.0626 matches nothing and sends the control into free entry.
                TipRadValues.Add(Tuple.Create("0.008", 0.008));
                TipRadValues.Add(Tuple.Create("1/64", 0.015625));
                TipRadValues.Add(Tuple.Create("1/32", 0.03125));
                TipRadValues.Add(Tuple.Create("3/64", 0.047));
                TipRadValues.Add(Tuple.Create("1/16", 0.0625));
                TipRadValues.Add(Tuple.Create("5/64", 0.078125));
                TipRadValues.Add(Tuple.Create("3/32", 0.09375));
                TipRadValues.Add(Tuple.Create("1/8", 0.125));
            }

            return TipRadValues;
        }

        /// <summary>
        /// Lists the inscribed diameters offered for the tip radius at TipRadIdx, so TipRadIdx must
        /// already hold the current position when this runs. Each case gives one to eight entries;
        /// any index outside 0 to 7, such as the -1 of an empty selection, yields an empty list and
        /// leaves the diameter combo with nothing to select.
        /// </summary>
        private List<Tuple<string, Double>> InscribedDiaOptionValues()
        {

            List<Tuple<string, Double>> InscribedDiaValues = new List<Tuple<string, double>>();

            if (InchUnits != 1)
            {
                // Example: TipRadIdx 5 offers only 19.05, so the diameter combo has one entry and
                // InscribedDiaIdx can only be 0, which in turn selects the single-entry thickness
                // case for that pair.
                switch (TipRadIdx)
                {
                    case 0:
                        InscribedDiaValues.Add(Tuple.Create("9.52", 9.52));
                        InscribedDiaValues.Add(Tuple.Create("12.70", 12.7));
                        InscribedDiaValues.Add(Tuple.Create("19.05", 19.05));
                        break;

                    case 1:
                        InscribedDiaValues.Add(Tuple.Create("9.52", 9.52));
                        InscribedDiaValues.Add(Tuple.Create("12.70", 12.7));
                        break;

                    case 2:
                        InscribedDiaValues.Add(Tuple.Create("7.94", 7.94));
                        InscribedDiaValues.Add(Tuple.Create("9.52", 9.52));
                        InscribedDiaValues.Add(Tuple.Create("11.11", 11.11));
                        InscribedDiaValues.Add(Tuple.Create("12.70", 12.7));
                        InscribedDiaValues.Add(Tuple.Create("14.29", 14.29));
                        InscribedDiaValues.Add(Tuple.Create("15.88", 15.88));
                        InscribedDiaValues.Add(Tuple.Create("19.05", 19.05));
                        break;

                    case 3:
                        InscribedDiaValues.Add(Tuple.Create("6.35", 6.35));
                        InscribedDiaValues.Add(Tuple.Create("7.14", 7.14));
                        InscribedDiaValues.Add(Tuple.Create("7.94", 7.94));
                        InscribedDiaValues.Add(Tuple.Create("9.52", 9.52));
                        InscribedDiaValues.Add(Tuple.Create("12.70", 12.7));
                        InscribedDiaValues.Add(Tuple.Create("15.88", 15.88));
                        InscribedDiaValues.Add(Tuple.Create("19.05", 19.05));
                        break;

                    case 4:
                        InscribedDiaValues.Add(Tuple.Create("9.52", 9.52));
                        InscribedDiaValues.Add(Tuple.Create("11.11", 11.11));
                        InscribedDiaValues.Add(Tuple.Create("12.70", 12.7));
                        InscribedDiaValues.Add(Tuple.Create("14.29", 14.29));
                        InscribedDiaValues.Add(Tuple.Create("15.88", 15.88));
                        InscribedDiaValues.Add(Tuple.Create("17.46", 17.46));
                        InscribedDiaValues.Add(Tuple.Create("19.05", 19.05));
                        InscribedDiaValues.Add(Tuple.Create("25.40", 25.40));
                        break;

                    case 5:
                        InscribedDiaValues.Add(Tuple.Create("19.05", 19.05));
                        break;

                    case 6:
                        InscribedDiaValues.Add(Tuple.Create("12.70", 12.7));
                        InscribedDiaValues.Add(Tuple.Create("19.05", 19.05));
                        InscribedDiaValues.Add(Tuple.Create("25.40", 25.40));
                        InscribedDiaValues.Add(Tuple.Create("31.75", 31.75));
                        break;

                    case 7:
                        InscribedDiaValues.Add(Tuple.Create("12.70", 12.7));
                        InscribedDiaValues.Add(Tuple.Create("19.05", 19.05));
                        InscribedDiaValues.Add(Tuple.Create("38.10", 38.10));
                        break;
                }
            }
            else
            {
                // The inch table has, case by case, the same number of entries as the metric one,
                // so an index stored under one unit system stays within range when only InchUnits
                // changes.
                switch (TipRadIdx)
                {
                    case 0:
                        InscribedDiaValues.Add(Tuple.Create("3/8", 0.375));
                        InscribedDiaValues.Add(Tuple.Create("1/2", 0.5));
                        InscribedDiaValues.Add(Tuple.Create("3/4", 0.75));
                        break;

                    case 1:
                        InscribedDiaValues.Add(Tuple.Create("3/8", 0.375));
                        InscribedDiaValues.Add(Tuple.Create("1/2", 0.5));
                        break;

                    case 2:
                        InscribedDiaValues.Add(Tuple.Create("5/16", 0.3125));
                        InscribedDiaValues.Add(Tuple.Create("3/8", 0.375));
                        InscribedDiaValues.Add(Tuple.Create("7/16", 0.4375));
                        InscribedDiaValues.Add(Tuple.Create("1/2", 0.5));
                        InscribedDiaValues.Add(Tuple.Create("9/16", 0.5625));
                        InscribedDiaValues.Add(Tuple.Create("5/8", 0.625));
                        InscribedDiaValues.Add(Tuple.Create("3/4", 0.75));
                        break;

                    case 3:
                        InscribedDiaValues.Add(Tuple.Create("1/4", 0.25));
                        InscribedDiaValues.Add(Tuple.Create("9/32", 0.28125));
                        InscribedDiaValues.Add(Tuple.Create("5/16", 0.3125));
                        InscribedDiaValues.Add(Tuple.Create("3/8", 0.375));
                        InscribedDiaValues.Add(Tuple.Create("1/2", 0.5));
                        InscribedDiaValues.Add(Tuple.Create("5/8", 0.625));
                        InscribedDiaValues.Add(Tuple.Create("3/4", 0.75));
                        break;

                    case 4:
                        InscribedDiaValues.Add(Tuple.Create("3/8", 0.375));
                        InscribedDiaValues.Add(Tuple.Create("7/16", 0.4375));
                        InscribedDiaValues.Add(Tuple.Create("1/2", 0.5));
                        InscribedDiaValues.Add(Tuple.Create("9/16", 0.5625));
                        InscribedDiaValues.Add(Tuple.Create("5/8", 0.625));
                        InscribedDiaValues.Add(Tuple.Create("11/16", 0.6875));
                        InscribedDiaValues.Add(Tuple.Create("3/4", 0.75));
                        InscribedDiaValues.Add(Tuple.Create("1", 1.0));
                        break;

                    case 5:
                        InscribedDiaValues.Add(Tuple.Create("3/4", 0.75));
                        break;

                    case 6:
                        InscribedDiaValues.Add(Tuple.Create("1/2", 0.5));
                        InscribedDiaValues.Add(Tuple.Create("3/4", 0.75));
                        InscribedDiaValues.Add(Tuple.Create("1", 1.0));
                        InscribedDiaValues.Add(Tuple.Create("1 1/4", 1.25));
                        break;

                    case 7:
                        InscribedDiaValues.Add(Tuple.Create("1/2", 0.5));
                        InscribedDiaValues.Add(Tuple.Create("3/4", 0.75));
                        InscribedDiaValues.Add(Tuple.Create("1 1/2", 1.5));
                        break;
                }
            }
            return InscribedDiaValues;
        }

        /// <summary>
        /// Lists the thicknesses for the pair TipRadIdx and InscribedDiaIdx, so both must be
        /// current before the call. Every diameter index that InscribedDiaOptionValues offers for a
        /// radius has a case here, so the list comes back empty only for a pair outside those
        /// tables, such as one holding a -1 from an empty selection.
        /// </summary>
        private List<Tuple<string, Double>> InsertThicknessOptionValues()
        {

            List<Tuple<string, Double>> InsertThicknessValues = new List<Tuple<string, double>>();

            if (InchUnits != 1)
            {
                switch (TipRadIdx)
                {
                    case 0:
                        // Example: TipRadIdx 0 with InscribedDiaIdx 1 (12.70) gives 3.17 and 4.76,
                        // so the thickness combo has two entries and index 1 selects 4.76.
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                InsertThicknessValues.Add(Tuple.Create("3.17", 3.17));
                                break;

                            case 1:
                                InsertThicknessValues.Add(Tuple.Create("3.17", 3.17));
                                InsertThicknessValues.Add(Tuple.Create("4.76", 4.76));
                                break;

                            case 2:
                                InsertThicknessValues.Add(Tuple.Create("4.76", 4.76));
                                break;
                        }
                        break;

                    case 1:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                InsertThicknessValues.Add(Tuple.Create("3.17", 3.17));
                                InsertThicknessValues.Add(Tuple.Create("3.97", 3.97));
                                break;

                            case 1:
                                InsertThicknessValues.Add(Tuple.Create("3.17", 3.17));
                                InsertThicknessValues.Add(Tuple.Create("4.76", 4.76));
                                break;
                        }
                        break;

                    case 2:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                InsertThicknessValues.Add(Tuple.Create("2.38", 2.38));
                                break;

                            case 1:
                                InsertThicknessValues.Add(Tuple.Create("3.17", 3.17));
                                InsertThicknessValues.Add(Tuple.Create("3.97", 3.97));
                                InsertThicknessValues.Add(Tuple.Create("4.76", 4.76));
                                break;

                            case 2:
                                InsertThicknessValues.Add(Tuple.Create("3.17", 3.17));
                                break;

                            case 3:
                                InsertThicknessValues.Add(Tuple.Create("3.17", 3.17));
                                InsertThicknessValues.Add(Tuple.Create("4.76", 4.76));
                                InsertThicknessValues.Add(Tuple.Create("7.94", 7.94));
                                break;

                            case 4:
                                InsertThicknessValues.Add(Tuple.Create("3.17", 3.17));
                                break;

                            case 5:
                                InsertThicknessValues.Add(Tuple.Create("4.76", 4.76));
                                InsertThicknessValues.Add(Tuple.Create("6.35", 6.35));
                                break;

                            case 6:
                                InsertThicknessValues.Add(Tuple.Create("4.76", 4.76));
                                InsertThicknessValues.Add(Tuple.Create("6.35", 6.35));
                                InsertThicknessValues.Add(Tuple.Create("7.94", 7.94));
                                break;
                        }
                        break;

                    case 3:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                InsertThicknessValues.Add(Tuple.Create("2.38", 2.38));
                                break;

                            case 1:
                                InsertThicknessValues.Add(Tuple.Create("2.38", 2.38));
                                break;

                            case 2:
                                InsertThicknessValues.Add(Tuple.Create("3.17", 3.17));
                                break;

                            case 3:
                                InsertThicknessValues.Add(Tuple.Create("3.17", 3.17));
                                InsertThicknessValues.Add(Tuple.Create("4.76", 4.76));
                                break;

                            case 4:
                                InsertThicknessValues.Add(Tuple.Create("3.17", 3.17));
                                InsertThicknessValues.Add(Tuple.Create("4.76", 4.76));
                                InsertThicknessValues.Add(Tuple.Create("7.94", 7.94));
                                break;

                            case 5:
                                InsertThicknessValues.Add(Tuple.Create("4.76", 4.76));
                                InsertThicknessValues.Add(Tuple.Create("6.35", 6.35));
                                break;

                            case 6:
                                InsertThicknessValues.Add(Tuple.Create("4.76", 4.76));
                                InsertThicknessValues.Add(Tuple.Create("6.35", 6.35));
                                InsertThicknessValues.Add(Tuple.Create("7.94", 7.94));
                                break;
                        }
                        break;

                    case 4:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                InsertThicknessValues.Add(Tuple.Create("3.17", 3.17));
                                InsertThicknessValues.Add(Tuple.Create("4.76", 4.76));
                                break;

                            case 1:
                                InsertThicknessValues.Add(Tuple.Create("4.76", 4.76));
                                break;

                            case 2:
                                InsertThicknessValues.Add(Tuple.Create("3.17", 3.17));
                                InsertThicknessValues.Add(Tuple.Create("4.76", 4.76));
                                InsertThicknessValues.Add(Tuple.Create("6.35", 6.35));
                                InsertThicknessValues.Add(Tuple.Create("7.94", 7.94));
                                break;

                            case 3:
                                InsertThicknessValues.Add(Tuple.Create("4.76", 4.76));
                                InsertThicknessValues.Add(Tuple.Create("6.35", 6.35));
                                break;

                            case 4:
                                InsertThicknessValues.Add(Tuple.Create("4.76", 4.76));
                                InsertThicknessValues.Add(Tuple.Create("6.35", 6.35));
                                break;

                            case 5:
                                InsertThicknessValues.Add(Tuple.Create("6.35", 6.35));
                                break;

                            case 6:
                                InsertThicknessValues.Add(Tuple.Create("4.76", 4.76));
                                InsertThicknessValues.Add(Tuple.Create("6.35", 6.35));
                                InsertThicknessValues.Add(Tuple.Create("7.94", 7.94));
                                break;

                            case 7:
                                InsertThicknessValues.Add(Tuple.Create("7.94", 7.94));
                                InsertThicknessValues.Add(Tuple.Create("9.52", 9.52));
                                break;
                        }
                        break;

                    case 5:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                InsertThicknessValues.Add(Tuple.Create("7.94", 7.94));
                                break;
                        }
                        break;

                    case 6:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                InsertThicknessValues.Add(Tuple.Create("4.76", 4.76));
                                break;

                            case 1:
                                InsertThicknessValues.Add(Tuple.Create("4.76", 4.76));
                                InsertThicknessValues.Add(Tuple.Create("6.35", 6.35));
                                InsertThicknessValues.Add(Tuple.Create("7.94", 7.94));
                                break;

                            case 2:
                                InsertThicknessValues.Add(Tuple.Create("9.52", 9.52));
                                break;

                            case 3:
                                InsertThicknessValues.Add(Tuple.Create("9.52", 9.52));
                                break;
                        }
                        break;

                    case 7:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                InsertThicknessValues.Add(Tuple.Create("4.76", 4.76));
                                break;

                            case 1:
                                InsertThicknessValues.Add(Tuple.Create("4.76", 4.76));
                                break;

                            case 2:
                                InsertThicknessValues.Add(Tuple.Create("11.11", 11.11));
                                break;
                        }
                        break;
                }
            }
            else
            {
                // The inch cases mirror the metric ones in entry count for each index pair, so a
                // thickness index stays within range across a change of units.
                switch (TipRadIdx)
                {
                    case 0:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                InsertThicknessValues.Add(Tuple.Create("1/8", 0.125));
                                break;

                            case 1:
                                InsertThicknessValues.Add(Tuple.Create("1/8", 0.125));
                                InsertThicknessValues.Add(Tuple.Create("3/16", 0.1875));
                                break;

                            case 2:
                                InsertThicknessValues.Add(Tuple.Create("3/16", 0.1875));
                                break;
                        }
                        break;

                    case 1:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                InsertThicknessValues.Add(Tuple.Create("1/8", 0.125));
                                InsertThicknessValues.Add(Tuple.Create("5/32", 0.15625));
                                break;

                            case 1:
                                InsertThicknessValues.Add(Tuple.Create("1/8", 0.125));
                                InsertThicknessValues.Add(Tuple.Create("3/16", 0.1875));
                                break;
                        }
                        break;

                    case 2:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                InsertThicknessValues.Add(Tuple.Create("3/32", 0.09375));
                                break;

                            case 1:
                                InsertThicknessValues.Add(Tuple.Create("1/8", 0.125));
                                InsertThicknessValues.Add(Tuple.Create("5/32", 0.15625));
                                InsertThicknessValues.Add(Tuple.Create("3/16", 0.1875));
                                break;

                            case 2:
                                InsertThicknessValues.Add(Tuple.Create("1/8", 0.125));
                                break;

                            case 3:
                                InsertThicknessValues.Add(Tuple.Create("1/8", 0.125));
                                InsertThicknessValues.Add(Tuple.Create("3/16", 0.1875));
                                InsertThicknessValues.Add(Tuple.Create("5/16", 0.3125));
                                break;

                            case 4:
                                InsertThicknessValues.Add(Tuple.Create("1/8", 0.125));
                                break;

                            case 5:
                                InsertThicknessValues.Add(Tuple.Create("3/16", 0.1875));
                                InsertThicknessValues.Add(Tuple.Create("1/4", 0.25));
                                break;

                            case 6:
                                InsertThicknessValues.Add(Tuple.Create("3/16", 0.1875));
                                InsertThicknessValues.Add(Tuple.Create("1/4", 0.25));
                                InsertThicknessValues.Add(Tuple.Create("5/16", 0.3125));
                                break;
                        }
                        break;

                    case 3:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                InsertThicknessValues.Add(Tuple.Create("3/32", 0.09375));
                                break;

                            case 1:
                                InsertThicknessValues.Add(Tuple.Create("3/32", 0.09375));
                                break;

                            case 2:
                                InsertThicknessValues.Add(Tuple.Create("1/8", 0.125));
                                break;

                            case 3:
                                InsertThicknessValues.Add(Tuple.Create("1/8", 0.125));
                                InsertThicknessValues.Add(Tuple.Create("3/16", 0.1875));
                                break;

                            case 4:
                                InsertThicknessValues.Add(Tuple.Create("1/8", 0.125));
                                InsertThicknessValues.Add(Tuple.Create("3/16", 0.1875));
                                InsertThicknessValues.Add(Tuple.Create("5/16", 0.3125));
                                break;

                            case 5:
                                InsertThicknessValues.Add(Tuple.Create("3/16", 0.1875));
                                InsertThicknessValues.Add(Tuple.Create("1/4", 0.25));
                                break;

                            case 6:
                                InsertThicknessValues.Add(Tuple.Create("3/16", 0.1875));
                                InsertThicknessValues.Add(Tuple.Create("1/4", 0.25));
                                InsertThicknessValues.Add(Tuple.Create("5/16", 0.3125));
                                break;
                        }
                        break;

                    case 4:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                InsertThicknessValues.Add(Tuple.Create("1/8", 0.125));
                                InsertThicknessValues.Add(Tuple.Create("3/16", 0.1875));
                                break;

                            case 1:
                                InsertThicknessValues.Add(Tuple.Create("3/16", 0.1875));
                                break;

                            case 2:
                                InsertThicknessValues.Add(Tuple.Create("1/8", 0.125));
                                InsertThicknessValues.Add(Tuple.Create("3/16", 0.1875));
                                InsertThicknessValues.Add(Tuple.Create("1/4", 0.25));
                                InsertThicknessValues.Add(Tuple.Create("5/16", 0.3125));
                                break;

                            case 3:
                                InsertThicknessValues.Add(Tuple.Create("3/16", 0.1875));
                                InsertThicknessValues.Add(Tuple.Create("1/4", 0.25));
                                break;

                            case 4:
                                InsertThicknessValues.Add(Tuple.Create("3/16", 0.1875));
                                InsertThicknessValues.Add(Tuple.Create("1/4", 0.25));
                                break;

                            case 5:
                                InsertThicknessValues.Add(Tuple.Create("1/4", 0.25));
                                break;

                            case 6:
                                InsertThicknessValues.Add(Tuple.Create("3/16", 0.1875));
                                InsertThicknessValues.Add(Tuple.Create("1/4", 0.25));
                                InsertThicknessValues.Add(Tuple.Create("5/16", 0.3125));
                                break;

                            case 7:
                                InsertThicknessValues.Add(Tuple.Create("5/16", 0.3125));
                                InsertThicknessValues.Add(Tuple.Create("3/8", 0.375));
                                break;
                        }
                        break;

                    case 5:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                InsertThicknessValues.Add(Tuple.Create("5/16", 0.3125));
                                break;
                        }
                        break;

                    case 6:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                InsertThicknessValues.Add(Tuple.Create("3/16", 0.1875));
                                break;

                            case 1:
                                InsertThicknessValues.Add(Tuple.Create("3/16", 0.1875));
                                InsertThicknessValues.Add(Tuple.Create("1/4", 0.25));
                                InsertThicknessValues.Add(Tuple.Create("5/16", 0.3125));
                                break;

                            case 2:
                                InsertThicknessValues.Add(Tuple.Create("3/8", 0.375));
                                break;

                            case 3:
                                InsertThicknessValues.Add(Tuple.Create("3/8", 0.375));
                                break;
                        }
                        break;

                    case 7:
                        switch (InscribedDiaIdx)
                        {
                            case 0:
                                InsertThicknessValues.Add(Tuple.Create("3/16", 0.1875));
                                break;

                            case 1:
                                InsertThicknessValues.Add(Tuple.Create("3/16", 0.1875));
                                break;

                            case 2:
                                InsertThicknessValues.Add(Tuple.Create("7/16", 0.4375));
                                break;
                        }
                        break;

                }
            }
            return InsertThicknessValues;
        }

        #endregion

        /// <summary>
        /// Entry point for the host once the properties and InchUnits are set: fills the tip radius
        /// combo, whose rebinding cascades through the other two, then matches the stored
        /// measurements to table positions and shows either the combos or the text boxes.
        /// </summary>
        public void InitializeFieldsAndImages() 
		{
            // Filling the tip radius list selects its first entry, and the cascade overwrites
            // these properties, so the stored values are put back before they are matched.
            Double tipRad = TipRad;
            Double inscribedDia = InscribedDia;
            Double insertThickness = InsertThickness;
            bool wasLoaded = isLoaded;
            // Clearing isLoaded keeps the fill cascade from writing first-entry values into the
            // record's TipRadius1, InscribedCircle and Thickness columns.
            isLoaded = false;

            this.PopulateCboTipRad();

            TipRad = tipRad;
            InscribedDia = inscribedDia;
            InsertThickness = insertThickness;
            isLoaded = wasLoaded;
            // Validation runs on the restored values; it saves and clears isLoaded itself, so its
            // own selections stay out of the record too.
            this.ValidateComboBoxes();

            // Runs last so the mode shown follows the ComboBoxesValid value that validation has
            // just set.
            this.SetFieldsAndImages();
        }

        /// <summary>
        /// Assigning DataSource rebinds the combo; on a non-empty list it normally selects the
        /// first entry and raises SelectedIndexChanged, which is what drives the cascade into the
        /// diameter and thickness combos.
        /// </summary>
        private void PopulateCboTipRad()
        {
            /// Populate CboTipRad

            List<Tuple<string, Double>> TipRadValues = this.TipRadOptionValues();

            // A new list replaces the previous entries entirely, and the combo shows the tuples in
            // list order, so a position in the option list equals the combo's SelectedIndex.
            cboTipRad.DataSource = TipRadValues;
            // Item1 is the tuple's display text and Item2 its numeric value; the handlers read
            // Item2 from SelectedItem rather than using SelectedValue.
            cboTipRad.DisplayMember = "Item1";
            cboTipRad.ValueMember = "Item2";

        }
        /// <summary>
        /// Called from the tip radius handler only after TipRadIdx is stored; rebinding this list
        /// in turn refills the thickness list through its own handler.
        /// </summary>
        private void PopulateCboInscribedDia()
        {
            /// Populate CboInscribedDia

            List<Tuple<string, Double>> InscribedDiaValues = this.InscribedDiaOptionValues();

            cboInscribedDia.DataSource = InscribedDiaValues;
            cboInscribedDia.DisplayMember = "Item1";
            cboInscribedDia.ValueMember = "Item2";

        }
        /// <summary>
        /// When the lookup yields an empty list, the thickness combo has no item selected, and its
        /// handler, if raised, finds no item and returns before touching InsertThickness.
        /// </summary>
        private void PopulateCboInsertThickness()
        {

            /// Populate CboInsertThickness

            List<Tuple<string, Double>> InsertThicknessValues = this.InsertThicknessOptionValues();

            cboInsertThickness.DataSource = InsertThicknessValues;
            cboInsertThickness.DisplayMember = "Item1";
            cboInsertThickness.ValueMember = "Item2";

        }

        /// <summary>
        /// Switches between combo mode and free entry according to _ComboBoxesValid, reselects the
        /// tracked combo positions, and rewrites all four text boxes from the properties, so the
        /// text boxes hold the current values whichever mode is shown. Back relief has no combo and
        /// is always entered as text.
        /// </summary>
        public void SetFieldsAndImages()
		{

			// Fields and Images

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
                // A failed match also ticks Other on the host, so the host's checkbox follows the
                // switch to free entry.
                SetToolDefFormOtherBoxInvalid();
            }

            if (_ComboBoxesValid)
            {
                // These indices come from the last ValidateComboBoxes run, or from the lists'
                // own entries where Other was cleared without a match, so each index lies within
                // its list.
                cboInscribedDia.SelectedIndex = _InscribedDiaIdx;
                // Set after the diameter because a change of diameter refills this list and resets
                // its selection to the first entry; setting an index that is already selected
                // raises no event.
                cboInsertThickness.SelectedIndex = _InsertThicknessIdx;
            }

            // Each value is rounded to the places Utils gives for the units before formatting;
            // with four places, 0.015625 shows as 0.0156. Leaving a text box writes whatever it
            // shows, so tabbing through it stores the displayed value.
            txtMthTipRad.Text = Math.Round(TipRad, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
            txtMthInscribedDia.Text = Math.Round(InscribedDia, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
            txtMthInsertThickness.Text = Math.Round(InsertThickness, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
            txtMthBackRelief.Text = Math.Round(BackRelief, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
        }

        /// <summary>
        /// Ticks chkOther on whichever host is set; with no host set nothing happens, and what the
        /// host then does with the change is up to its own handlers.
        /// </summary>
        private void SetToolDefFormOtherBoxInvalid()
        {
            if(_ToolDefForm != null)
            {
                _ToolDefForm.chkOther.Checked = true;
            }

            if(_ToolDefStandalone != null)
            {
                _ToolDefStandalone.chkOther.Checked = true;
            }
        }

        /// <summary>
        /// Finds where TipRad, InscribedDia and InsertThickness sit in their tables and selects
        /// those positions in dependency order, since each later list is looked up from the indices
        /// the earlier steps set. ComboBoxesValid ends true only if all three matched. A step
        /// without a match leaves its index at its earlier value, and the next table is looked up
        /// with that value.
        /// </summary>
        private void ValidateComboBoxes() 
		{
			// Each flag turns true only when its loop finds an exact match; one false flag makes
			// the whole validation fail.
			bool TipRadIdxValid = false;
			bool InscribedDiaIdxValid = false;
			bool InsertThicknessIdxValid = false;

			// Selecting an index below refills the dependent lists and overwrites these
			// properties, so the current values are kept for the comparisons and the record is
			// left untouched meanwhile.
			Double inscribedDia = InscribedDia;
			Double insertThickness = InsertThickness;
			bool wasLoaded = isLoaded;
			isLoaded = false;


			//#   # Find Selected Index for cboTipRad and set internal tracker   #   #
			List<Tuple<string, Double>> TipRadOptions = this.TipRadOptionValues();

			/// Goes though row by row in the option list
			/// Compares its Item2 value
			/// with concerned property value.
			/// 
			int idx = 0;
			// Exact double equality: 0.4 matches the metric entry at index 1, but 0.40001 matches
			// nothing, leaves TipRadIdxValid false and skips the selection.
			foreach (var row in TipRadOptions)
			{
				if (TipRad == row.Item2)
				{
					TipRadIdxValid = true;
                    _TipRadIdx = idx;
                    // TipRadIdx is stored before the selection so the diameter lookup below uses
                    // this radius even when SelectedIndex already equals idx and no change event
                    // fires to store it.
                    TipRadIdx = idx;
                    /// 
                    this.cboTipRad.SelectedIndex = idx;
					/// Found what we wanted. So break the loop.
					break;
				}
				idx++;
			}

            //#   # Find Selected Index for cboInscribedDia and set internal tracker   #   #
            List<Tuple<string, double>> InscribedDiaOptions = this.InscribedDiaOptionValues();

			// idx restarts at zero for each list; it counts positions in the freshly built option
			// list and so equals the combo index bound to the same entries.
			idx = 0;
			foreach (var row in InscribedDiaOptions)
			{
				// Compared with the saved value because selecting the radius above may have
				// refilled this combo and replaced InscribedDia with its first entry.
				if (inscribedDia == row.Item2)
				{
					InscribedDiaIdxValid = true;
                    _InscribedDiaIdx = idx;
                    InscribedDiaIdx = idx;

                    // With isLoaded cleared, the thickness refill this selection may cause stays
                    // out of the record.
                    this.cboInscribedDia.SelectedIndex = idx;

					/// Found what we wanted. So break the loop.
					break;
				}
				idx++;
			}

            //#   # Find Selected Index for cboInsertThickness and set internal tracker   #   #
            List<Tuple<string, Double>> InsertThicknessOptions = this.InsertThicknessOptionValues();

            idx = 0;
            foreach (var row in InsertThicknessOptions)
            {
                // Example (metric): TipRad 0.8, InscribedDia 12.7 and InsertThickness 4.76 give
                // indices 2, 3 and 1, because table 2 lists 12.70 fourth and the pair (2, 3) lists
                // 3.17, 4.76 and 7.94.
                if (insertThickness == row.Item2)
                {
                    InsertThicknessIdxValid = true;
                    _InsertThicknessIdx = idx;
                    InsertThicknessIdx = idx;

                    cboInsertThickness.SelectedIndex = idx;

                    /// Found what we wanted. So break the loop.
                    break;
                }
                idx++;
            }

            // Setting the property raises nothing; the visible mode follows only when
            // SetFieldsAndImages runs afterwards.
            ComboBoxesValid = ( TipRadIdxValid && InscribedDiaIdxValid && InsertThicknessIdxValid);

            // The saved values go back so that an unmatched diameter or thickness survives the
            // refills. TipRad needs no restore: a match reselects the same value and no match
            // leaves it untouched.
            InscribedDia = inscribedDia;
            InsertThickness = insertThickness;
            isLoaded = wasLoaded;

		}

		#endregion

		#region Handle Other Checkbox Changed
		/// <summary>
		/// First parameter is always the sender.
		/// Second parameter is the event argument.
		/// CheckboxStateChangedEventArgs holds the new state of the checkbox.
		/// </summary>
		private void _ToolDefForm_OtherCheckboxChanged(object sender, CheckboxStateChangedEventArgs e) 
        {
            // The event argument carries the checkbox's new state, which is stored before the
            // shared handler reads it.
            OtherBoxChecked = e.NewCheckBoxState;
            OtherCheckboxChanged();
        }

        private void _ToolDefFormStandalone_OtherCheckboxChanged(object sender, CheckboxStateChangedEventArgs e)
        {
            OtherBoxChecked = e.NewCheckBoxState;
            OtherCheckboxChanged();
        }

        /// <summary>
        /// Moves between free entry (Other ticked) and combo mode (Other cleared), then redraws
        /// through SetFieldsAndImages, which decides visibility from ComboBoxesValid.
        /// </summary>
        private void OtherCheckboxChanged()
        {
            if (OtherBoxChecked)
            {
                // When entering free mode from the combos, the tip radius is taken from the combo
                // text so the text box starts from the last preset shown.
                if (this.ComboBoxesValid)
                {
                    TipRad = Utils.TextToDouble(this.cboTipRad.Text);
                }
                // Not rounded here; SetFieldsAndImages rewrites this box with the rounded value at
                // the end of this method.
                txtMthTipRad.Text = TipRad.ToString(Utils.UnitsFormat(InchUnits));

                // Setting ComboBoxesValid false makes SetFieldsAndImages show the text boxes and
                // tick Other on the host again.
                this.OtherBoxChecked = true;
                this.ComboBoxesValid = false;
            }
            else
            {
                /// Find Idx of values in the comboboxes that match the tool parameters.
                this.ValidateComboBoxes();
                /// Now overwrite the flags values.
                this.OtherBoxChecked = false;
                if (!this.ComboBoxesValid)
                {
                    // No standard entry matches every value: the combos come back on the tip radius
                    // they show and the first entries for it, which the record takes, so no index
                    // is stale.
                    cboTipRad_SelectedIndexChanged(this.cboTipRad, EventArgs.Empty);
                    cboInscribedDia_SelectedIndexChanged(this.cboInscribedDia, EventArgs.Empty);
                    cboInsertThickness_SelectedIndexChanged(this.cboInsertThickness, EventArgs.Empty);
                    // Copied into the private trackers so SetFieldsAndImages reselects the entries
                    // the handlers just chose rather than positions from an older match.
                    this._InscribedDiaIdx = this.InscribedDiaIdx;
                    this._InsertThicknessIdx = this.InsertThicknessIdx;
                }
                // Combo mode is forced on even without a match, because the handler calls above
                // have aligned the record with what the combos show.
                this.ComboBoxesValid = true;
            }
            /// Call Set Fields and Images that will decide what to show in lower panel.
            this.SetFieldsAndImages();
        }
        #endregion


        #region Change Handlers
        /// <summary>
        /// Runs on user choice and on every rebinding of the tip radius list. TipRadIdx must be
        /// stored before the diameter list is refilled, since that lookup reads it; the refill
        /// drives the diameter and thickness handlers in turn, so with isLoaded true one radius
        /// change can write all three columns.
        /// </summary>
        private void cboTipRad_SelectedIndexChanged(object sender, EventArgs e)
        {
            /// Track Index Change
            TipRadIdx = cboTipRad.SelectedIndex;

            this.PopulateCboInscribedDia();

            Tuple<string, Double> row = (Tuple<string, Double>)this.cboTipRad.SelectedItem;
            TipRad = row.Item2;

            if(isLoaded)
            {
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

        /// <summary>
        /// Free entry path: the text is parsed by double.TryParse in the current culture and the
        /// parsed value goes straight to the record; TipRad keeps its previous value, and text that
        /// fails to parse writes nothing.
        /// </summary>
        private void txtMthTipRad_Leave(object sender, EventArgs e)
        {
            double value;
            if(isLoaded && double.TryParse(txtMthTipRad.Text, out value))
            {
                if (_ToolDefForm != null)
                {
                    _ToolDefForm.Row["TipRadius1"] = value;
                }

                if (_ToolDefStandalone != null)
                {
                    _ToolDefStandalone.Row["TipRadius1"] = value;
                }
            }
        }

        /// <summary>
        /// Stores InscribedDiaIdx before refilling the thickness list, which is looked up from
        /// TipRadIdx and this index together.
        /// </summary>
        private void cboInscribedDia_SelectedIndexChanged(object sender, EventArgs e)
        {

            InscribedDiaIdx = cboInscribedDia.SelectedIndex;

            this.PopulateCboInsertThickness();

            Tuple<string, Double> row = (Tuple<string, Double>)this.cboInscribedDia.SelectedItem;
            InscribedDia = row.Item2;

            // As in the other handlers, this write checks isLoaded.
            if (isLoaded)
            {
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

        /// <summary>
        /// Same free entry path as the tip radius box, writing the InscribedCircle column and
        /// leaving InscribedDia unchanged.
        /// </summary>
        private void txtMthInscribedDia_Leave(object sender, EventArgs e)
        {
            double value;
            if (isLoaded && double.TryParse(txtMthInscribedDia.Text, out value))
            {
                if (_ToolDefForm != null)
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
        /// Last step of the cascade: it refills nothing and only records the chosen thickness.
        /// </summary>
        private void cboInsertThickness_SelectedIndexChanged(object sender, EventArgs e)
        {
            InsertThicknessIdx = cboInsertThickness.SelectedIndex;

            Tuple<string, Double> row = (Tuple<string, double>) this.cboInsertThickness.SelectedItem;
            // An empty thickness list leaves no selected item; returning here keeps
            // InsertThickness and the record's Thickness unchanged, although InsertThicknessIdx
            // has already taken the combo's index.
            if (row == null)
            {
                return;
            }
            InsertThickness = row.Item2;

            if(isLoaded)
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
        /// Same free entry path as the other boxes, writing the Thickness column and leaving
        /// InsertThickness unchanged.
        /// </summary>
        private void txtMthInsertThickness_Leave(object sender, EventArgs e)
        {
            double value;
            if (isLoaded && double.TryParse(txtMthInsertThickness.Text, out value))
            {
                if (_ToolDefForm != null)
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
        /// Back relief is entered only as text; this is the one place the control writes the
        /// BackRelief column, and the BackRelief property is read only to fill the box.
        /// </summary>
        private void txtMthBackRelief_Leave(object sender, EventArgs e)
        {
            double value;
            if (isLoaded && double.TryParse(txtMthBackRelief.Text, out value))
            {
                if (_ToolDefForm != null)
                {
                    _ToolDefForm.Row["BackRelief"] = value;
                }

                if (_ToolDefStandalone != null)
                {
                    _ToolDefStandalone.Row["BackRelief"] = value;
                }
            }
        }

        #endregion
        #endregion
    }
}
