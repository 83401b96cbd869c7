/*
 * Edits the tip radius, width, thickness, length and back relief of a parallelogram insert and
 * writes each change into the owning form's Row. Before InitializeFieldsAndImages is called, the
 * public size properties and InchUnits must hold the values to show, because that method builds
 * the option lists from them and matches the sizes. After that, a tip radius pick refills the
 * width list, and a width pick refills the thickness list. Each dropdown pick writes its column.
 * Text boxes write theirs when focus leaves them. Toggling the form's Other checkbox switches
 * between dropdown and free-entry mode through OtherCheckboxChanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LORLEVEX.Controls.Library;
using ToolManager.Lang;

namespace bribeTix.Controls
{
    /// <summary>
    /// Panel for a parallelogram turning insert. When every stored size matches a standard option,
    /// linked dropdowns are shown; otherwise free-entry boxes are shown. Edits are written straight
    /// into the owning form's Row.
    /// </summary>
    public class LthTl55ParallelogramCtrl : UserControl
    {
        #region Designer Code
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null unless something else
        /// sets it, and the null check in Dispose allows for that.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Label lblBackRelief;
        private Label lblInsertThickness;
        private Label lblWidth;
        private Label lblTipRad;
        private Label lblLength;
        /// <summary>
        /// Each panel holds one AutoSize label docked right, so the label's right edge stays beside
        /// the input column at x=101 however long the localized text turns out.
        /// </summary>
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        private Panel panel5;
        /// <summary>
        /// A combo and a text box share each position; for example, both tip radius inputs sit at
        /// x=101 near y=15. SetFieldsAndImages shows one of each pair and hides the other.
        /// </summary>
        public ComboBox cboTipRad;
        public ComboBox cboInsertWidth;
        public MathTextBox txtMthTipRad;
        public MathTextBox txtMthInsertWidth;
        public MathTextBox txtMthInsertThickness;
        public ComboBox cboInsertThickness;
        /// <summary>
        /// Back relief and length have no dropdown, so their text boxes are the only way to edit
        /// those two values.
        /// </summary>
        public MathTextBox txtMthBackRelief;
        public MathTextBox txtMthLength;

        /// <summary>
        /// When disposing is true, the designer container is released first, and then the base
        /// class disposes the control and its children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires each combo's SelectedIndexChanged, each text box's Leave and the control's Load.
        /// The combo subscriptions made here are the ones InitializeFieldsAndImages removes and
        /// adds back.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblBackRelief = new System.Windows.Forms.Label();
            this.lblInsertThickness = new System.Windows.Forms.Label();
            this.lblWidth = new System.Windows.Forms.Label();
            this.lblTipRad = new System.Windows.Forms.Label();
            this.cboTipRad = new System.Windows.Forms.ComboBox();
            this.cboInsertWidth = new System.Windows.Forms.ComboBox();
            this.cboInsertThickness = new System.Windows.Forms.ComboBox();
            this.txtMthBackRelief = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthTipRad = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthInsertWidth = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthInsertThickness = new LORLEVEX.Controls.Library.MathTextBox();
            this.lblLength = new System.Windows.Forms.Label();
            this.txtMthLength = new LORLEVEX.Controls.Library.MathTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblBackRelief
            // 
            this.lblBackRelief.AutoSize = true;
            this.lblBackRelief.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblBackRelief.Location = new System.Drawing.Point(17, 3);
            this.lblBackRelief.Name = "lblBackRelief";
            this.lblBackRelief.Size = new System.Drawing.Size(62, 13);
            this.lblBackRelief.TabIndex = 27;
            this.lblBackRelief.Text = "Back Relief";
            // 
            // lblInsertThickness
            // 
            this.lblInsertThickness.AutoSize = true;
            this.lblInsertThickness.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblInsertThickness.Location = new System.Drawing.Point(23, 3);
            this.lblInsertThickness.Name = "lblInsertThickness";
            this.lblInsertThickness.Size = new System.Drawing.Size(56, 13);
            this.lblInsertThickness.TabIndex = 26;
            this.lblInsertThickness.Text = "Thickness";
            // 
            // lblWidth
            // 
            this.lblWidth.AutoSize = true;
            this.lblWidth.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblWidth.Location = new System.Drawing.Point(44, 3);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new System.Drawing.Size(35, 13);
            this.lblWidth.TabIndex = 28;
            this.lblWidth.Text = "Width";
            // 
            // lblTipRad
            // 
            this.lblTipRad.AutoSize = true;
            this.lblTipRad.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTipRad.Location = new System.Drawing.Point(34, 3);
            this.lblTipRad.Name = "lblTipRad";
            this.lblTipRad.Size = new System.Drawing.Size(45, 13);
            this.lblTipRad.TabIndex = 25;
            this.lblTipRad.Text = "Tip Rad";
            // 
            // cboTipRad
            // 
            this.cboTipRad.FormattingEnabled = true;
            this.cboTipRad.Location = new System.Drawing.Point(101, 15);
            this.cboTipRad.Name = "cboTipRad";
            this.cboTipRad.Size = new System.Drawing.Size(67, 21);
            this.cboTipRad.TabIndex = 29;
            this.cboTipRad.SelectedIndexChanged += new System.EventHandler(this.cboTipRad_SelectedIndexChanged);
            // 
            // cboInsertWidth
            // 
            this.cboInsertWidth.FormattingEnabled = true;
            this.cboInsertWidth.Location = new System.Drawing.Point(101, 39);
            this.cboInsertWidth.Name = "cboInsertWidth";
            this.cboInsertWidth.Size = new System.Drawing.Size(67, 21);
            this.cboInsertWidth.TabIndex = 29;
            this.cboInsertWidth.SelectedIndexChanged += new System.EventHandler(this.cboInstWidth_SelectedIndexChanged);
            // 
            // cboInsertThickness
            // 
            this.cboInsertThickness.FormattingEnabled = true;
            this.cboInsertThickness.Location = new System.Drawing.Point(101, 65);
            this.cboInsertThickness.Name = "cboInsertThickness";
            this.cboInsertThickness.Size = new System.Drawing.Size(67, 21);
            this.cboInsertThickness.TabIndex = 29;
            this.cboInsertThickness.SelectedIndexChanged += new System.EventHandler(this.cboInsertThickness_SelectedIndexChanged);
            // 
            // txtMthBackRelief
            // 
            this.txtMthBackRelief.CalculateOnLeave = true;
            this.txtMthBackRelief.Cue = "";
            this.txtMthBackRelief.DecimalPlaces = 4;
            this.txtMthBackRelief.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthBackRelief.ForeColor = System.Drawing.Color.Black;
            this.txtMthBackRelief.Location = new System.Drawing.Point(101, 118);
            this.txtMthBackRelief.Name = "txtMthBackRelief";
            this.txtMthBackRelief.Size = new System.Drawing.Size(51, 20);
            this.txtMthBackRelief.TabIndex = 30;
            this.txtMthBackRelief.UnitScale = LORLEVEX.Controls.Library.Scales.None;
            this.txtMthBackRelief.Leave += new System.EventHandler(this.txtMthBackRelief_Leave);
            // 
            // txtMthTipRad
            // 
            this.txtMthTipRad.CalculateOnLeave = true;
            this.txtMthTipRad.Cue = "";
            this.txtMthTipRad.DecimalPlaces = 4;
            this.txtMthTipRad.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthTipRad.ForeColor = System.Drawing.Color.Black;
            this.txtMthTipRad.Location = new System.Drawing.Point(101, 16);
            this.txtMthTipRad.Name = "txtMthTipRad";
            this.txtMthTipRad.Size = new System.Drawing.Size(51, 20);
            this.txtMthTipRad.TabIndex = 31;
            this.txtMthTipRad.UnitScale = LORLEVEX.Controls.Library.Scales.None;
            this.txtMthTipRad.Leave += new System.EventHandler(this.txtMthTipRad_Leave);
            // 
            // txtMthInsertWidth
            // 
            this.txtMthInsertWidth.CalculateOnLeave = true;
            this.txtMthInsertWidth.Cue = "";
            this.txtMthInsertWidth.DecimalPlaces = 4;
            this.txtMthInsertWidth.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthInsertWidth.ForeColor = System.Drawing.Color.Black;
            this.txtMthInsertWidth.Location = new System.Drawing.Point(101, 39);
            this.txtMthInsertWidth.Name = "txtMthInsertWidth";
            this.txtMthInsertWidth.Size = new System.Drawing.Size(51, 20);
            this.txtMthInsertWidth.TabIndex = 31;
            this.txtMthInsertWidth.UnitScale = LORLEVEX.Controls.Library.Scales.None;
            this.txtMthInsertWidth.Leave += new System.EventHandler(this.txtMthInsertWidth_Leave);
            // 
            // txtMthInsertThickness
            // 
            this.txtMthInsertThickness.CalculateOnLeave = true;
            this.txtMthInsertThickness.Cue = "";
            this.txtMthInsertThickness.DecimalPlaces = 4;
            this.txtMthInsertThickness.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthInsertThickness.ForeColor = System.Drawing.Color.Black;
            this.txtMthInsertThickness.Location = new System.Drawing.Point(101, 65);
            this.txtMthInsertThickness.Name = "txtMthInsertThickness";
            this.txtMthInsertThickness.Size = new System.Drawing.Size(51, 20);
            this.txtMthInsertThickness.TabIndex = 31;
            this.txtMthInsertThickness.UnitScale = LORLEVEX.Controls.Library.Scales.None;
            this.txtMthInsertThickness.Leave += new System.EventHandler(this.txtMthInsertThickness_Leave);
            // 
            // lblLength
            // 
            this.lblLength.AutoSize = true;
            this.lblLength.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblLength.Location = new System.Drawing.Point(39, 3);
            this.lblLength.Margin = new System.Windows.Forms.Padding(0);
            this.lblLength.Name = "lblLength";
            this.lblLength.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblLength.Size = new System.Drawing.Size(40, 13);
            this.lblLength.TabIndex = 27;
            this.lblLength.Text = "Length";
            this.lblLength.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMthLength
            // 
            this.txtMthLength.CalculateOnLeave = true;
            this.txtMthLength.Cue = "";
            this.txtMthLength.DecimalPlaces = 4;
            this.txtMthLength.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthLength.ForeColor = System.Drawing.Color.Black;
            this.txtMthLength.Location = new System.Drawing.Point(101, 92);
            this.txtMthLength.Name = "txtMthLength";
            this.txtMthLength.Size = new System.Drawing.Size(51, 20);
            this.txtMthLength.TabIndex = 30;
            this.txtMthLength.UnitScale = LORLEVEX.Controls.Library.Scales.None;
            this.txtMthLength.Leave += new System.EventHandler(this.txtMthLength_Leave);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblTipRad);
            this.panel1.Location = new System.Drawing.Point(14, 17);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 3, 1, 0);
            this.panel1.Size = new System.Drawing.Size(80, 20);
            this.panel1.TabIndex = 32;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblWidth);
            this.panel2.Location = new System.Drawing.Point(14, 39);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(0, 3, 1, 0);
            this.panel2.Size = new System.Drawing.Size(80, 20);
            this.panel2.TabIndex = 33;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblInsertThickness);
            this.panel3.Location = new System.Drawing.Point(14, 65);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(0, 3, 1, 0);
            this.panel3.Size = new System.Drawing.Size(80, 20);
            this.panel3.TabIndex = 33;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lblLength);
            this.panel4.Location = new System.Drawing.Point(14, 92);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(0, 3, 1, 0);
            this.panel4.Size = new System.Drawing.Size(80, 20);
            this.panel4.TabIndex = 33;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.lblBackRelief);
            this.panel5.Location = new System.Drawing.Point(14, 118);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new System.Windows.Forms.Padding(0, 3, 1, 0);
            this.panel5.Size = new System.Drawing.Size(80, 20);
            this.panel5.TabIndex = 33;
            // 
            // LthTl55ParallelogramCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.txtMthInsertThickness);
            this.Controls.Add(this.txtMthInsertWidth);
            this.Controls.Add(this.txtMthTipRad);
            this.Controls.Add(this.txtMthLength);
            this.Controls.Add(this.txtMthBackRelief);
            this.Controls.Add(this.cboInsertThickness);
            this.Controls.Add(this.cboInsertWidth);
            this.Controls.Add(this.cboTipRad);
            this.Controls.Add(this.panel1);
            this.Name = "LthTl55ParallelogramCtrl";
            this.Size = new System.Drawing.Size(278, 340);
            this.Load += new System.EventHandler(this.LthTl55ParallelogramCtrl_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        /// <summary>
        /// These hold the current sizes and their list positions. The dropdown handlers and
        /// ValidateComboBoxes overwrite them, so after edits they reflect the control's state
        /// rather than what the caller passed in.
        /// </summary>
        public int TipRadIdx { get; set; }
        public int InsertWidthIdx { get; set; }
        public int InsertThicknessIdx { get; set; }
        public double BackRelief { get; set; }
        public double TipRad { get; set; }
        public double InsertWidth { get; set; }
        public double InsertThickness { get; set; }
        public double InsertLength { get; set; }
        /// <summary>
        /// Changing this after InitializeFieldsAndImages does not rebuild the lists. They are
        /// rebuilt only by that method or when a handler repopulates them.
        /// </summary>
        public int InchUnits { get; set; }

        /// <summary>
        /// True means dropdown mode and false means free-entry mode. SetFieldsAndImages reads this
        /// field, not the property.
        /// </summary>
        private bool _ComboBoxesValid;
        private bool _OtherCheckboxChecked;
        private bool isLoaded;
        /// <summary>
        /// SetFieldsAndImages reselects from these private indices. They change only in
        /// ValidateComboBoxes and in the unmatched branch of OtherCheckboxChanged, while the public
        /// indices follow every combo change.
        /// </summary>
        private int _TipRadIdx;
        private int _InsertWidthIdx;
        private int _InsertThicknessIdx;

        List<double> TipRadValues;
        /// <summary>
        /// Row is indexed by column name. The columns written here are TipRadius1, InscribedCircle,
        /// Thickness, Length1 and BackRelief.
        /// </summary>
        private ToolDefForm _ToolDefForm;
        /// <summary>
        /// Supplies the rounding digits and number format for InchUnits, and parses combo display
        /// text such as "1/64" through TextToDouble.
        /// </summary>
        private TMiQWindowsUtils Utils = new TMiQWindowsUtils();
        private ToolDefFormStandalone _ToolDefStandalone;
        public event EventHandler OtherCheckBoxChanged;
        public event EventHandler BoolParameterChanged;

        /// <summary>
        /// Setting this changes no visibility by itself. SetFieldsAndImages must run afterwards for
        /// the boxes to follow it.
        /// </summary>
        public bool ComboBoxesValid
        {
            get { return _ComboBoxesValid; }
            set
            {
                if (_ComboBoxesValid != value)
                    _ComboBoxesValid = value;
            }
        }

        /// <summary>
        /// Mirrors the state last reported by the owning form's OtherCheckboxChanged event. Like
        /// ComboBoxesValid, setting it has no side effect.
        /// </summary>
        public bool OtherBoxChecked
        {
            get { return _OtherCheckboxChecked; }
            set
            {
                if (_OtherCheckboxChecked != value)
                    _OtherCheckboxChecked = value;
            }
        }

        /// <summary>
        /// Exactly one of the two form references is set, depending on the constructor used. Every
        /// Row write checks both for null, so only the owning form is updated.
        /// </summary>
        public LthTl55ParallelogramCtrl(ToolDefForm form)
        {
            InitializeComponent();
            // The language named by the config record's "Language" entry is loaded here, before
            // Load triggers the label lookups in InitLanguage.
            ToolManager.Lang.Languages.InitLanguage(ToolManager.FileSystem.ToolManagerFile.GetConfigFileRecord
                (ToolManager.FileSystem.ToolManagerFile.ConfigFilePath(), "Language"));
            _ToolDefForm = form;
            _ToolDefForm.OtherCheckboxChanged += _ToolDefForm_OtherCheckboxChanged;
            // isLoaded is set once construction ends. The Leave and thickness handlers write to
            // the Row only when it is true.
            isLoaded = true;
        }
        /// <summary>
        /// Mirrors the other constructor for the standalone form, so Row writes go only to
        /// _ToolDefStandalone.
        /// </summary>
        public LthTl55ParallelogramCtrl(ToolDefFormStandalone form)
        {
            InitializeComponent();
            ToolManager.Lang.Languages.InitLanguage(ToolManager.FileSystem.ToolManagerFile.GetConfigFileRecord
                (ToolManager.FileSystem.ToolManagerFile.ConfigFilePath(), "Language"));
            _ToolDefStandalone = form;
            _ToolDefStandalone.OtherCheckboxChanged += _ToolDefFormStandalone_OtherCheckboxChanged;
            isLoaded = true;
        }

        /// <summary>
        /// Labels are localized on Load, replacing the designer text.
        /// </summary>
        private void LthTl55ParallelogramCtrl_Load(object sender, EventArgs e)
        {
            InitLanguage();
        }

        /// <summary>
        /// Each label is looked up by its ToolLabels entry. Length is localized even though
        /// dropdown mode hides it.
        /// </summary>
        private void InitLanguage()
        {
            lblTipRad.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.TipRad);
            lblWidth.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.Width);
            lblInsertThickness.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.Thickness);
            lblLength.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.Length);
            lblBackRelief.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.BackRelief);
        }

        /// <summary>
        /// An option's position in this list is the value held in TipRadIdx, and the width and
        /// thickness lists switch on it, so reordering entries changes what every stored index
        /// means.
        /// </summary>
        private List<Tuple<string, double>> TipRadOptionValues()
        {
            var list = new List<Tuple<string, double>>();
            // InchUnits == 1 selects inch sizes; any other value selects metric (mm).
            if(InchUnits == 1)
            {
                list.Add(Tuple.Create("0.008", 0.008));
                // Inch options are given as fractions so the stored value is exact. For example,
                // 1/64 is 0.015625. That value must match the Row value exactly for the dropdowns
                // to be used.
                list.Add(Tuple.Create("1/64", 1 / 64.0));
                list.Add(Tuple.Create("1/32", 1 / 32.0));
            }
            else
            {
                // Metric values are matched by exact double equality too, so a stored 0.4 must be
                // the same double as the literal 0.4.
                list.Add(Tuple.Create("0.20", 0.2));
                list.Add(Tuple.Create("0.40", 0.4));
                list.Add(Tuple.Create("0.80", 0.8));
            }
            return list;
        }
        /// <summary>
        /// The list is built from TipRadIdx, not from the combo, so TipRadIdx must be current
        /// before this runs. For example, in metric with any index from 0 to 2 the list is 6.35 and
        /// 9.52, so a stored 9.52 matches index 1.
        /// </summary>
        private List<Tuple<string, double>> InsertWidthOptionValues()
        {
            var list = new List<Tuple<string, double>>();
            if (InchUnits == 1)
            {
                // Each tip radius index currently offers the same two widths. Indices outside 0–2
                // yield an empty list.
                switch (TipRadIdx)
                {
                    case 0:
                        list.Add(Tuple.Create("1/4", 1 / 4.0));
                        list.Add(Tuple.Create("3/8", 3 / 8.0));
                        break;
                    case 1:
                        list.Add(Tuple.Create("1/4", 1 / 4.0));
                        list.Add(Tuple.Create("3/8", 3 / 8.0));
                        break;
                    case 2:
                        list.Add(Tuple.Create("1/4", 1 / 4.0));
                        list.Add(Tuple.Create("3/8", 3 / 8.0));
                        break;
                }
            }
            else
            {
                switch (TipRadIdx)
                {
                    case 0:
                        list.Add(Tuple.Create("6.35", 6.35));
                        list.Add(Tuple.Create("9.52", 9.52));
                        break;
                    case 1:
                        list.Add(Tuple.Create("6.35", 6.35));
                        list.Add(Tuple.Create("9.52", 9.52));
                        break;
                    case 2:
                        list.Add(Tuple.Create("6.35", 6.35));
                        list.Add(Tuple.Create("9.52", 9.52));
                        break;
                }
            }
            return list;
        }

        /// <summary>
        /// The list is built from TipRadIdx and InsertWidthIdx together. Each valid pair yields one
        /// entry, so a matching thickness always gets index 0. For example, inch with indices 2 and
        /// 1 gives only "3/16", which is 0.1875.
        /// </summary>
        private List<Tuple<string, double>> InsertThicknessOptionValues()
        {
            var list = new List<Tuple<string, double>>();
            if (InchUnits == 1)
            {
                // Thickness depends on width: index 0 (1/4 or 6.35) maps to 1/8 or 3.17, and index
                // 1 (3/8 or 9.52) maps to 3/16 or 4.76. Any other index pair gives an empty list.
                switch (TipRadIdx)
                {
                    case 0:
                        switch (InsertWidthIdx)
                        {
                            case 0:
                                list.Add(Tuple.Create("1/8", 1 / 8.0));
                                break;
                            case 1:
                                list.Add(Tuple.Create("3/16", 3 / 16.0));
                                break;
                        }
                        break;
                    case 1:
                        switch (InsertWidthIdx)
                        {
                            case 0:
                                list.Add(Tuple.Create("1/8", 1 / 8.0));
                                break;
                            case 1:
                                list.Add(Tuple.Create("3/16", 3 / 16.0));
                                break;
                        }
                        break;
                    case 2:
                        switch (InsertWidthIdx)
                        {
                            case 0:
                                list.Add(Tuple.Create("1/8", 1 / 8.0));
                                break;
                            case 1:
                                list.Add(Tuple.Create("3/16", 3 / 16.0));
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
                        switch (InsertWidthIdx)
                        {
                            case 0:
                                list.Add(Tuple.Create("3.17", 3.17));
                                break;
                            case 1:
                                list.Add(Tuple.Create("4.76", 4.76));
                                break;
                        }
                        break;
                    case 1:
                        switch (InsertWidthIdx)
                        {
                            case 0:
                                list.Add(Tuple.Create("3.17", 3.17));
                                break;
                            case 1:
                                list.Add(Tuple.Create("4.76", 4.76));
                                break;
                        }
                        break;
                    case 2:
                        switch (InsertWidthIdx)
                        {
                            case 0:
                                list.Add(Tuple.Create("3.17", 3.17));
                                break;
                            case 1:
                                list.Add(Tuple.Create("4.76", 4.76));
                                break;
                        }
                        break;
                }
            }
            return list;
        }

        /// <summary>
        /// Binding a new DataSource moves the selection to the first item, so callers that need
        /// another selection set SelectedIndex afterwards.
        /// </summary>
        private void PopulateCboTipRad()
        {
            var list = TipRadOptionValues();
            // DisplayMember and ValueMember name the Tuple properties. Item1 is the label shown,
            // and Item2 is the numeric value.
            cboTipRad.DataSource = list;
            cboTipRad.DisplayMember = "Item1";
            cboTipRad.ValueMember = "Item2";
        }

        private void PopulateCboInsertWidth()
        {
            var list = InsertWidthOptionValues();
            cboInsertWidth.DataSource = list;
            cboInsertWidth.DisplayMember = "Item1";
            cboInsertWidth.ValueMember = "Item2";
        }

        /// <summary>
        /// If the indices fall outside the cases above, the list is empty, and the combo then has
        /// no item and a null SelectedItem.
        /// </summary>
        private void PopulateCboInsertThickness()
        {
            var list = InsertThicknessOptionValues();
            cboInsertThickness.DataSource = list;
            cboInsertThickness.DisplayMember = "Item1";
            cboInsertThickness.ValueMember = "Item2";
        }

        /// <summary>
        /// Handlers are detached while the boxes are filled and preselected, so setting DataSource
        /// and SelectedIndex here does not write into the Row or cascade repopulation. Any new
        /// combo event must be detached and reattached the same way.
        /// </summary>
        public void InitializeFieldsAndImages()
        {
            //Turn off combo box event handlers
            this.cboTipRad.SelectedIndexChanged -= new System.EventHandler(this.cboTipRad_SelectedIndexChanged);
            // Removing a newly created delegate works because delegates compare equal by target
            // and method, so this drops the subscription InitializeComponent made.
            this.cboInsertWidth.SelectedIndexChanged -= new System.EventHandler(this.cboInstWidth_SelectedIndexChanged);
            this.cboInsertThickness.SelectedIndexChanged -= new System.EventHandler(this.cboInsertThickness_SelectedIndexChanged);

            //Set up the boxes
            PopulateCboTipRad();
            PopulateCboInsertWidth();
            PopulateCboInsertThickness();
            // This runs after all three lists are filled, because it sets SelectedIndex on each
            // one. Width and thickness lists were built from TipRadIdx and InsertWidthIdx as they
            // stood before this call, so they are rebound for the indices the match found, and
            // SetFieldsAndImages selects in them.
            ValidateComboBoxes();
            PopulateCboInsertWidth();
            PopulateCboInsertThickness();
            SetFieldsAndImages();

            //Turn event handlers back on
            this.cboTipRad.SelectedIndexChanged += new System.EventHandler(this.cboTipRad_SelectedIndexChanged);
            this.cboInsertWidth.SelectedIndexChanged += new System.EventHandler(this.cboInstWidth_SelectedIndexChanged);
            this.cboInsertThickness.SelectedIndexChanged += new System.EventHandler(this.cboInsertThickness_SelectedIndexChanged);
        }

        /// <summary>
        /// When the sizes are non-standard, the owning form's Other box is forced on. That raises
        /// OtherCheckboxChanged back into this control, which calls this method again with
        /// ComboBoxesValid false.
        /// </summary>
        public void SetFieldsAndImages()
        {
            //Make boxes visible
            if (_ComboBoxesValid)
            {
                // Dropdown mode also hides the length text box and its label, so length is
                // editable only in free entry. The back relief box is never hidden.
                cboTipRad.Visible = true;
                cboInsertWidth.Visible = true;
                cboInsertThickness.Visible = true;
                txtMthTipRad.Visible = false;
                txtMthInsertWidth.Visible = false;
                txtMthInsertThickness.Visible = false;
                txtMthLength.Visible = false;
                lblLength.Visible = false;
            }
            else
            {
                cboTipRad.Visible = false;
                cboInsertWidth.Visible = false;
                cboInsertThickness.Visible = false;
                txtMthTipRad.Visible = true;
                txtMthInsertWidth.Visible = true;
                txtMthInsertThickness.Visible = true;
                txtMthLength.Visible = true;
                lblLength.Visible = true;
                SetToolDefFormOtherBoxInvalid();
            }

            //Do combobox selections
            if (_ComboBoxesValid)
            {
                // The tip radius is not reselected here, because ValidateComboBoxes or the user's
                // pick already set it, and repopulating width and thickness does not rebind
                // cboTipRad.
                cboInsertWidth.SelectedIndex = _InsertWidthIdx;
                cboInsertThickness.SelectedIndex = _InsertThicknessIdx;
            }

            // Text boxes are always refreshed, even while hidden, so switching to free entry shows
            // the current values. Rounding digits and format depend on InchUnits.
            txtMthTipRad.Text = Math.Round(TipRad, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
            txtMthInsertWidth.Text = Math.Round(InsertWidth, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
            txtMthInsertThickness.Text = Math.Round(InsertThickness, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
            txtMthLength.Text = Math.Round(InsertLength, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
            txtMthBackRelief.Text = Math.Round(BackRelief, Utils.RoundNum(InchUnits)).ToString(Utils.UnitsFormat(InchUnits));
        }

        /// <summary>
        /// Only the non-null form is touched. Its public chkOther field is set, which starts the
        /// round trip described on SetFieldsAndImages.
        /// </summary>
        private void SetToolDefFormOtherBoxInvalid()
        {
            if (_ToolDefForm != null)
                _ToolDefForm.chkOther.Checked = true;
            if (_ToolDefStandalone != null)
                _ToolDefStandalone.chkOther.Checked = true;
        }

        /// <summary>
        /// Exact double equality is used, so a stored 0.0156 will not match 1/64 (0.015625) and
        /// forces free-entry mode. When nothing matches, the earlier indices are kept.
        /// </summary>
        private void ValidateComboBoxes()
        {
            bool tipRadValid = false;
            bool insertWidthValid = false;
            bool insertThicknessValid = false;

            // Matching runs in order: the width list is built after a tip match may have changed
            // TipRadIdx, and the thickness list after both. For example, inch with TipRad 1/64,
            // InsertWidth 0.375 and InsertThickness 0.1875 gives indices 1, 1 and 0 and turns
            // dropdown mode on.
            int j = 0;
            foreach (Tuple<string, double> option in TipRadOptionValues())
            {
                // On a match, the private index, the public index and the combo selection must all
                // agree. SetFieldsAndImages later reapplies the private width and thickness
                // indices.
                if (TipRad == option.Item2)
                {
                    tipRadValid = true;
                    _TipRadIdx = j;
                    TipRadIdx = j;
                    // When this is reached from OtherCheckboxChanged the combo handlers are
                    // attached, so a changed SelectedIndex raises them, and they repopulate the
                    // dependent lists and write the Row.
                    cboTipRad.SelectedIndex = j;
                    break;
                }
                j++;
            }

            j = 0;
            // The width combo still holds the list from its last population, while
            // InsertWidthOptionValues here uses the TipRadIdx just matched. Selecting index j
            // relies on both lists having the same entries, which holds for tip indices 0 to 2.
            foreach (Tuple<string, double> option in InsertWidthOptionValues())
            {
                if (InsertWidth == option.Item2)
                {
                    insertWidthValid = true;
                    _InsertWidthIdx = j;
                    InsertWidthIdx = j;
                    cboInsertWidth.SelectedIndex = j;
                    break;
                }
                j++;
            }

            j = 0;
            foreach (Tuple<string, double> option in InsertThicknessOptionValues())
            {
                if (InsertThickness == option.Item2)
                {
                    insertThicknessValid = true;
                    _InsertThicknessIdx = j;
                    InsertThicknessIdx = j;
                    cboInsertThickness.SelectedIndex = j;
                    break;
                }
                j++;
            }

            // Only a full match on all three sizes enables dropdown mode. One non-standard size
            // sends every field to free entry.
            ComboBoxesValid = tipRadValid && insertThicknessValid && insertWidthValid;
        }

        /// <summary>
        /// Both form events are handled identically. The sender is not used.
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
        /// With Other checked from dropdown mode, the tip radius is read back from the combo's display text. Fractions
        /// such as "1/64" rely on TextToDouble. Width and thickness keep their last stored values.
        /// </summary>
        private void OtherCheckboxChanged()
        {
            if (OtherBoxChecked == true)
            {
                if (ComboBoxesValid)
                    TipRad = Utils.TextToDouble(cboTipRad.Text);
                txtMthTipRad.Text = TipRad.ToString(Utils.UnitsFormat(InchUnits));
                OtherBoxChecked = true;
                // Clearing this before the final SetFieldsAndImages sends it down the free-entry
                // branch, so the text boxes are shown.
                ComboBoxesValid = false;
            }
            else
            {
                // Unchecking Other matches the values again, but dropdown mode is then forced on
                // whether or not a match was found; without a full match the Row takes the
                // entries the dropdowns show, so no index is stale.
                ValidateComboBoxes();
                OtherBoxChecked = false;
                if (!ComboBoxesValid)
                {
                    // These run in the order tip, width, thickness, because each handler refills
                    // the next list before that list is read.
                    cboTipRad_SelectedIndexChanged(cboTipRad, EventArgs.Empty);
                    cboInstWidth_SelectedIndexChanged(cboInsertWidth, EventArgs.Empty);
                    cboInsertThickness_SelectedIndexChanged(cboInsertThickness, EventArgs.Empty);
                    // Copying the public indices into the private ones makes SetFieldsAndImages
                    // reselect exactly the items the handlers just recorded.
                    _InsertWidthIdx = InsertWidthIdx;
                    _InsertThicknessIdx = InsertThicknessIdx;
                }
                ComboBoxesValid = true;
            }
            SetFieldsAndImages();
        }
        /// <summary>
        /// Picking a tip radius refills the width list with that radius's options. Assigning a new
        /// DataSource can raise the width handler, which in turn refills thickness, so the three
        /// lists stay linked.
        /// </summary>
        private void cboTipRad_SelectedIndexChanged(object sender, EventArgs e)
        {
            // TipRadIdx is updated before PopulateCboInsertWidth because that list is built from
            // it.
            TipRadIdx = cboTipRad.SelectedIndex;
            PopulateCboInsertWidth();
            // The cast assumes the combo is bound to the Tuple list built by PopulateCboTipRad. A
            // null SelectedItem would throw at the next line.
            Tuple<string, double> tpl = (Tuple<string, double>)cboTipRad.SelectedItem;
            // The value comes from the tuple, not the display text, so choosing "1/64" stores
            // 0.015625.
            TipRad = tpl.Item2;

            if (_ToolDefForm != null)
                _ToolDefForm.Row["TipRadius1"] = TipRad;

            if (_ToolDefStandalone != null)
                _ToolDefStandalone.Row["TipRadius1"] = TipRad;
        }

        private void txtMthTipRad_Leave(object sender, EventArgs e)
        {
            double value;
            if (isLoaded && double.TryParse(txtMthTipRad.Text, out value))
            {
                if (_ToolDefForm != null)
                    _ToolDefForm.Row["TipRadius1"] = Convert.ToDouble(txtMthTipRad.Text);

                if (_ToolDefStandalone != null)
                    _ToolDefStandalone.Row["TipRadius1"] = Convert.ToDouble(txtMthTipRad.Text);
            }
        }

        /// <summary>
        /// Width is written to the "InscribedCircle" column. Changing it refills the thickness list
        /// for the current tip radius and width indices.
        /// </summary>
        private void cboInstWidth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // InsertWidthIdx must be set before PopulateCboInsertThickness, because
            // InsertThicknessOptionValues reads it.
            InsertWidthIdx = cboInsertWidth.SelectedIndex;
            PopulateCboInsertThickness();
            Tuple<string, double> tpl = (Tuple<string, double>)cboInsertWidth.SelectedItem;
            InsertWidth = tpl.Item2;

            if (_ToolDefForm != null)
                _ToolDefForm.Row["InscribedCircle"] = InsertWidth;

            if (_ToolDefStandalone != null)
                _ToolDefStandalone.Row["InscribedCircle"] = InsertWidth;
        }

        /// <summary>
        /// Same parse-then-write pattern as the tip radius box, into InscribedCircle. The
        /// InsertWidth property is left unchanged.
        /// </summary>
        private void txtMthInsertWidth_Leave(object sender, EventArgs e)
        {
            double value;
            if (isLoaded && double.TryParse(txtMthInsertWidth.Text, out value))
            {
                if (_ToolDefForm != null)
                    _ToolDefForm.Row["InscribedCircle"] = Convert.ToDouble(txtMthInsertWidth.Text);

                if (_ToolDefStandalone != null)
                    _ToolDefStandalone.Row["InscribedCircle"] = Convert.ToDouble(txtMthInsertWidth.Text);
            }
        }

        /// <summary>
        /// Thickness has no dependent list, so it only stores the value and writes the Row.
        /// </summary>
        private void cboInsertThickness_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Unlike the tip and width handlers, this one checks isLoaded before writing to the
            // Row.
            InsertThicknessIdx = cboInsertThickness.SelectedIndex;
            Tuple<string, double> tpl = (Tuple<string, double>)cboInsertThickness.SelectedItem;
            InsertThickness = tpl.Item2;
            if (isLoaded)
            {
                if (_ToolDefForm != null)
                    _ToolDefForm.Row["Thickness"] = InsertThickness;

                if (_ToolDefStandalone != null)
                    _ToolDefStandalone.Row["Thickness"] = InsertThickness;
            }
        }

        /// <summary>
        /// Writes parsed text to the Thickness column. The InsertThickness property keeps its
        /// earlier value.
        /// </summary>
        private void txtMthInsertThickness_Leave(object sender, EventArgs e)
        {
            double value;
            if (isLoaded && double.TryParse(txtMthInsertThickness.Text, out value))
            {
                if (_ToolDefForm != null)
                    _ToolDefForm.Row["Thickness"] = Convert.ToDouble(txtMthInsertThickness.Text);

                if (_ToolDefStandalone != null)
                    _ToolDefStandalone.Row["Thickness"] = Convert.ToDouble(txtMthInsertThickness.Text);
            }
        }

        /// <summary>
        /// With no dropdown for length, this handler is the only path from the control to the
        /// Length1 column.
        /// </summary>
        private void txtMthLength_Leave(object sender, EventArgs e)
        {
            double value;
            if (isLoaded && double.TryParse(txtMthLength.Text, out value))
            {
                if (_ToolDefForm != null)
                    _ToolDefForm.Row["Length1"] = Convert.ToDouble(txtMthLength.Text);

                if (_ToolDefStandalone != null)
                    _ToolDefStandalone.Row["Length1"] = Convert.ToDouble(txtMthLength.Text);
            }
        }

        /// <summary>
        /// Back relief also reaches the Row only through this handler, in the BackRelief column,
        /// and its box is visible in both modes.
        /// </summary>
        private void txtMthBackRelief_Leave(object sender, EventArgs e)
        {
            
            double value;
            if (isLoaded && double.TryParse(txtMthBackRelief.Text, out value))
            {
                if (_ToolDefForm != null)
                    _ToolDefForm.Row["BackRelief"] = Convert.ToDouble(txtMthBackRelief.Text);

                if (_ToolDefStandalone != null)
                    _ToolDefStandalone.Row["BackRelief"] = Convert.ToDouble(txtMthBackRelief.Text);
            }
        }
  
    }
}
