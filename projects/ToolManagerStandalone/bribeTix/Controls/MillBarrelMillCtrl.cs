/*
 * A WinForms user control edits the dimensions of a barrel mill tool and copies each edit straight
 * into data rows held by its owning form. Each text box's TextChanged handler parses the text into
 * a double property and writes it to a column of the owner's tool Row or ShankRow. The shank combo
 * drives which shank boxes are visible and which diagram is shown. SetFieldsAndImages then calls
 * SetFieldValues, which rewrites every box from the stored properties. That rewrite raises the
 * handlers again, so the rows are refilled from the properties after each shank change.
 */
using System;
using System.Windows.Forms;
using bribeTix.UtilityClasses;
using bribeTix.Properties;

namespace bribeTix.Controls
{
	/// <summary>
	/// Summary description for MillBarrelMillCtrl.
	/// </summary>
	public class MillBarrelMillCtrl : System.Windows.Forms.UserControl
	{
		#region Properties

		/// <summary>
		/// Each MathTextBox below has a TextChanged handler that parses its text into one of the
		/// Val properties and copies the number into a column of the tool row or the shank row.
		/// </summary>
		public LORLEVEX.Controls.Library.MathTextBox txtMthShankDia;
		public LORLEVEX.Controls.Library.MathTextBox txtMthShankTaperAngle;
		public LORLEVEX.Controls.Library.MathTextBox txtMthShankTaperLength;
		public LORLEVEX.Controls.Library.MathTextBox txtMthOverAllLength;
		public LORLEVEX.Controls.Library.MathTextBox txtMthFluteLength;
		public LORLEVEX.Controls.Library.MathTextBox txtMthTipRad;
		public LORLEVEX.Controls.Library.MathTextBox txtMthShankLargeDia;
		public LORLEVEX.Controls.Library.MathTextBox txtMthDistToTransition;
		public ComboBox cboToolShankSelection;
		public PictureBox picToolDimImage;
		public LORLEVEX.Controls.Library.MathTextBox txtMthTangentRad;
		public LORLEVEX.Controls.Library.MathTextBox txtMthTopRad;

		/// <summary>
		/// The Val properties hold the parsed numbers that SetFieldValues formats back into the
		/// boxes. A value set from outside shows up only on the next SetFieldsAndImages call.
		/// </summary>
		public double FluteLengthVal { get; set; }
		public double OverallLengthVal { get; set; }


		/// <summary>
		/// The cached shank index is restored into the combo by SetFieldValues. It also decides
		/// whether the shank diameter handler writes Radius as well as NeckRadius.
		/// </summary>
		public int ToolShankSelectionIdx { get; set; }
		public double OptLargeShankDiaVal { get; set; }
		public double TipRadVal { get; set; }
		/// <summary>
		/// Only SetFieldValues reads this, to fill the tangent radius box; none of this control's
		/// handlers assigns it.
		/// </summary>
		public double ProfileRadVal { get; set; }
		public double OptShankDiaVal { get; set; }
		public double OptShankTaperAngleVal { get; set; }
		public double OptShankTaperLengthVal { get; set; }
		public double OptShankDistToTransitionVal { get; set; }

		/// <summary>
		/// The taper length box's handler stores into this property. SetFieldValues writes it into
		/// that box after OptShankTaperLengthVal, so this value is the one the box ends up showing.
		/// </summary>
		public double OptTaperLengthVal { get; set; }
		public double TipDiaVal { get; set; }

		public double TangentRadVal { get; set; }

		public double TopRadVal { get; set; }

		/// <summary>
		/// Read only by SetFieldValues to pick the number format, so it should be set before
		/// SetFieldsAndImages runs.
		/// </summary>
		public int InchUnits { get; set; }
		public bool HasToolOptions { get; set; } = false;

		/// <summary>
		/// Each constructor fills exactly one of these two owners, and every handler writes through
		/// whichever one is non-null.
		/// </summary>
		private ToolDefForm _ToolDefForm;
		private ToolDefFormStandalone _ToolDefStandalone;
		private System.ComponentModel.IContainer components;
		#endregion

		/// <summary>
		/// Only the ToolDefForm owner is set here, so handlers must check it for null before
		/// writing rows.
		/// </summary>
		public MillBarrelMillCtrl(ToolDefForm toolDefForm)
		{
			InitializeComponent();
            this._ToolDefForm = toolDefForm;
		}
        /// <summary>
        /// Only the standalone owner is set here; the ToolDefForm owner stays null.
        /// </summary>
        public MillBarrelMillCtrl(ToolDefFormStandalone toolDefForm)
        {
            InitializeComponent();
            this._ToolDefStandalone = toolDefForm;
        }

		#region Events

		private void MillBarrelMillCtrl_Load(object sender, EventArgs e)
		{
			// Binding a DataSource replaces the items added in the designer, so the order of this
			// list decides which index each shank type gets.
			cboToolShankSelection.DataSource = ComboBoxValues.ShankTypeList();
		}

		/// <summary>
		/// A new shank type first caches the index, then refreshes the layout and values, and only
		/// then records the type in the shank row.
		/// </summary>
		private void cboToolShankSelection_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The index is cached before SetFieldsAndImages, because SetFieldValues sets the combo
			// back to this cached value.
			ToolShankSelectionIdx = cboToolShankSelection.SelectedIndex;
			SetFieldsAndImages();

            // Without a shank row the choice is still cached and the layout still changes, but no
            // ShankTypeID is stored.
            if (_ToolDefForm?.ShankRow != null)
            {
                // The combo index is stored directly as ShankTypeID, so the list order must match
                // the ID numbering.
                _ToolDefForm.ShankRow["ShankTypeID"] = ToolShankSelectionIdx;
            }
            if (_ToolDefStandalone?.ShankRow != null)
            {
                _ToolDefStandalone.ShankRow["ShankTypeID"] = ToolShankSelectionIdx;
            }
        }

        private void txtMthOverAllLength_TextChanged(object sender, EventArgs e)
		{
			try
			{
				OverallLengthVal = Convert.ToDouble(this.txtMthOverAllLength.Text);
            }
            catch
			{
				OverallLengthVal = 0;
			}
            // The overall length goes unchanged into the tool row's Length column.
            if (_ToolDefForm?.Row != null)
            {
                _ToolDefForm.Row["Length"] = OverallLengthVal;
            }
            if (_ToolDefStandalone?.Row != null)
            {
                _ToolDefStandalone.Row["Length"] = OverallLengthVal;
            }
        }

		/// <summary>
		/// Same parse-or-zero pattern; the flute length goes unchanged into the tool row's
		/// FluteLength column.
		/// </summary>
		private void txtMthFluteLength_TextChanged(object sender, EventArgs e)
		{
			try
			{
				FluteLengthVal = Convert.ToDouble(this.txtMthFluteLength.Text);
			}
			catch
			{
				FluteLengthVal = 0;
			}
            if (_ToolDefForm?.Row != null)
            {
                _ToolDefForm.Row["FluteLength"] = FluteLengthVal;
            }
            if (_ToolDefStandalone != null)
            {
                _ToolDefStandalone.Row["FluteLength"] = FluteLengthVal;
            }
        }

		/// <summary>
		/// The large diameter box is shown for tapered and stepped shanks; its value ends up as the
		/// shank row's Radius.
		/// </summary>
		private void txtMthShankLargeDia_TextChanged(object sender, EventArgs e)
		{
			try
			{
				OptLargeShankDiaVal = Convert.ToDouble(this.txtMthShankLargeDia.Text);
			}
			catch
			{
				OptLargeShankDiaVal = 0;
			}
            if (_ToolDefForm?.ShankRow != null)
            {
                // The box holds a diameter but the shank row stores a radius, e.g. 0.5 entered
                // gives 0.25.
                _ToolDefForm.ShankRow["Radius"] = (OptLargeShankDiaVal / 2);
            }
            if (_ToolDefStandalone?.ShankRow != null)
            {
                _ToolDefStandalone.ShankRow["Radius"] = (OptLargeShankDiaVal / 2);
            }
        }

		/// <summary>
		/// The taper length is stored as typed, with no halving, in the shank row's TaperLength
		/// column.
		/// </summary>
		private void txtMthShankTaperLength_TextChanged(object sender, EventArgs e)
		{
			try
			{
				OptTaperLengthVal = Convert.ToDouble(this.txtMthShankTaperLength.Text);
			}
			catch
			{
				OptTaperLengthVal = 0;
			}
            if (_ToolDefForm?.ShankRow != null)
            {
                _ToolDefForm.ShankRow["TaperLength"] = OptTaperLengthVal;
            }
            if (_ToolDefStandalone?.ShankRow != null)
            {
                _ToolDefStandalone.ShankRow["TaperLength"] = OptTaperLengthVal;
            }
        }

		private void txtMthShankDia_TextChanged(object sender, EventArgs e)
		{
			try
			{
				OptShankDiaVal = Convert.ToDouble(this.txtMthShankDia.Text);
			}
			catch
			{
				OptShankDiaVal = 0;
			}
            if (_ToolDefForm?.ShankRow != null)
            {
                // Same diameter-to-radius halving as the large diameter, e.g. 12 entered gives 6.
                // A straight shank has one diameter, and the forms read it back from Radius.
                _ToolDefForm.ShankRow["NeckRadius"] = (OptShankDiaVal / 2);
                if (ToolShankSelectionIdx == 0)
                    _ToolDefForm.ShankRow["Radius"] = (OptShankDiaVal / 2);
            }
            if (_ToolDefStandalone?.ShankRow != null)
            {
                _ToolDefStandalone.ShankRow["NeckRadius"] = (OptShankDiaVal / 2);
                if (ToolShankSelectionIdx == 0)
                    _ToolDefStandalone.ShankRow["Radius"] = (OptShankDiaVal / 2);
            }
        }

		/// <summary>
		/// The taper angle is copied unchanged into TaperAngle; no unit conversion is applied here.
		/// </summary>
		private void txtMthShankTaperAngle_TextChanged(object sender, EventArgs e)
		{
			try
			{
				OptShankTaperAngleVal = Convert.ToDouble(this.txtMthShankTaperAngle.Text);
			}
			catch
			{
				OptShankTaperAngleVal = 0;
			}
            if (_ToolDefForm?.ShankRow != null)
            {
                _ToolDefForm.ShankRow["TaperAngle"] = OptShankTaperAngleVal;
            }
            if (_ToolDefStandalone?.ShankRow != null)
            {
                _ToolDefStandalone.ShankRow["TaperAngle"] = OptShankTaperAngleVal;
            }
        }

		/// <summary>
		/// The distance to the transition becomes the shank row's NeckLength. Together with
		/// NeckRadius from the shank diameter box, it describes the section before the step or
		/// taper.
		/// </summary>
		private void txtMthDistToTransition_TextChanged(object sender, EventArgs e)
		{
			try
			{
				OptShankDistToTransitionVal = Convert.ToDouble(this.txtMthDistToTransition.Text);
			}
			catch
			{
				OptShankDistToTransitionVal = 0;
			}
            if (_ToolDefForm?.ShankRow != null)
            {
                _ToolDefForm.ShankRow["NeckLength"] = OptShankDistToTransitionVal;
            }
            if (_ToolDefStandalone?.ShankRow != null)
            {
                _ToolDefStandalone.ShankRow["NeckLength"] = OptShankDistToTransitionVal;
            }
        }

		/// <summary>
		/// The tip radius is already a radius, so it goes unhalved into the tool row's FluteRadius.
		/// </summary>
		private void txtMthTipRad_TextChanged(object sender, EventArgs e)
		{
			try
			{
				TipRadVal = Convert.ToDouble(this.txtMthTipRad.Text);
			}
			catch
			{
				TipRadVal = 0;
			}
            if (_ToolDefForm != null)
            {
                _ToolDefForm.Row["FluteRadius"] = TipRadVal;
            }
            if (_ToolDefStandalone != null)
            {
                _ToolDefStandalone.Row["FluteRadius"] = TipRadVal;
            }
        }

		/// <summary>
		/// The tangent radius box writes to the tool row's ProfileRadius column.
		/// </summary>
		private void txtMthTangentRad_TextChanged(object sender, EventArgs e)
		{
			try
			{
				TangentRadVal = Convert.ToDouble(this.txtMthTangentRad.Text);
			}
			catch
			{
				TangentRadVal = 0;
			}
            if (_ToolDefForm?.Row != null)
            {
                _ToolDefForm.Row["ProfileRadius"] = TangentRadVal;
            }
            if (_ToolDefStandalone?.Row != null)
            {
                _ToolDefStandalone.Row["ProfileRadius"] = TangentRadVal;
            }
        }

		/// <summary>
		/// The top radius box writes to the tool row's TopCornerRadius column.
		/// </summary>
		private void txtMthTopRad_TextChanged(object sender, EventArgs e)
		{
			try
			{
				TopRadVal = Convert.ToDouble(this.txtMthTopRad.Text);
			}
			catch
			{
				TopRadVal = 0;
			}
            if (_ToolDefForm != null)
            {
                _ToolDefForm.Row["TopCornerRadius"] = TopRadVal;
            }
            if (_ToolDefStandalone != null)
            {
                _ToolDefStandalone.Row["TopCornerRadius"] = TopRadVal;
            }
        }
		#endregion

		#region Methods

		/// <summary>
		/// Shows only the fields that belong to the chosen shank type, swaps the matching diagram,
		/// then reformats every value in the current units.
		/// </summary>
		public void SetFieldsAndImages()
		{
            // The flute length box is shown for every shank type, so it is set before the switch.
            this.txtMthFluteLength.Visible = true;
            // An index with no case here, such as -1 when nothing is selected, leaves visibility
            // and the diagram unchanged but still refreshes the field values.
            switch (this.cboToolShankSelection.SelectedIndex)
            {
                case 0: // Straight Shank
                    // Straight shank has a single diameter, so the shank diameter is copied into
                    // the large diameter before the text boxes are refreshed below.
                    this.OptLargeShankDiaVal = this.OptShankDiaVal;
                    this.txtMthShankDia.Visible = true;
                    this.txtMthShankTaperAngle.Visible = false;
                    this.txtMthShankTaperLength.Visible = false;
                    this.txtMthDistToTransition.Visible = false;
                    this.txtMthShankLargeDia.Visible = false;

                    this.picToolDimImage.Image = Resources.BarrelMillStraightShank;
                    break;
                case 1: // Tapered Shank
                    // A tapered shank needs all five shank inputs: both diameters, the taper angle
                    // and length, and the distance to the transition.
                    this.txtMthShankDia.Visible = true;
                    this.txtMthShankTaperAngle.Visible = true;
                    this.txtMthShankTaperLength.Visible = true;
                    this.txtMthDistToTransition.Visible = true;
                    this.txtMthShankLargeDia.Visible = true;

                    this.picToolDimImage.Image = Resources.BarrelMillTaperShank;
                    break;
                case 2: // Stepped Shank
                    // A stepped shank has two diameters and a step position but no taper, so the
                    // two taper boxes are hidden.
                    this.txtMthShankDia.Visible = true;
                    this.txtMthShankTaperAngle.Visible = false;
                    this.txtMthShankTaperLength.Visible = false;
                    this.txtMthDistToTransition.Visible = true;
                    this.txtMthShankLargeDia.Visible = true;

                    this.picToolDimImage.Image = Resources.BarrelMillStepShank;
                    break;
            }
            // SetFieldValues rewrites every text box, which raises each TextChanged handler, so
            // the stored Val properties are parsed back and pushed into the tool and shank rows
            // after every shank change.
            this.SetFieldValues();
        }

		/// <summary>
		/// Writes each stored value into its box using the unit format, then restores the shank
		/// selection.
		/// </summary>
		private void SetFieldValues()
		{
			// The inch format is the default and is replaced only for metric.
			string format = Resources.InchNumFmt;
			// An InchUnits value of 0 means metric; any other value uses the inch format.
			if (this.InchUnits == 0)
			{
				format = Resources.MMNumFmt;
			}
			this.txtMthTipRad.Text = this.TipRadVal.ToString(format);
			this.txtMthTopRad.Text = this.TopRadVal.ToString(format);
			this.txtMthTangentRad.Text = this.ProfileRadVal.ToString(format);
			this.txtMthFluteLength.Text = this.FluteLengthVal.ToString(format);
			this.txtMthOverAllLength.Text = this.OverallLengthVal.ToString(format);
			// For a straight shank the large diameter was just set equal to the shank diameter, so
			// this write and the next both set the same half value into Radius, e.g. 10 gives 5.
			this.txtMthShankLargeDia.Text = this.OptLargeShankDiaVal.ToString(format);
			this.txtMthShankDia.Text = this.OptShankDiaVal.ToString(format);
			this.txtMthShankTaperAngle.Text = this.OptShankTaperAngleVal.ToString(format);
			this.txtMthShankTaperLength.Text = this.OptShankTaperLengthVal.ToString(format);
			this.txtMthDistToTransition.Text = this.OptShankDistToTransitionVal.ToString(format);
			this.txtMthShankTaperLength.Text = this.OptTaperLengthVal.ToString(format);
            // When this runs from the combo's own SelectedIndexChanged, the index already equals
            // ToolShankSelectionIdx and no new event fires. Set from elsewhere with a different
            // index, it raises SelectedIndexChanged once more, which runs SetFieldsAndImages again
            // before the index settles.
            this.cboToolShankSelection.SelectedIndex = this.ToolShankSelectionIdx;
        }

        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// Only a managed dispose frees the components container; the finalizer path goes
			// straight to the base class.
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base UserControl disposes the child controls added to Controls, including the
			// text boxes, combo and picture box.
			base.Dispose(disposing);
		}
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.txtMthShankDia = new LORLEVEX.Controls.Library.MathTextBox();
			this.txtMthShankTaperAngle = new LORLEVEX.Controls.Library.MathTextBox();
			this.txtMthShankTaperLength = new LORLEVEX.Controls.Library.MathTextBox();
			this.txtMthOverAllLength = new LORLEVEX.Controls.Library.MathTextBox();
			this.txtMthFluteLength = new LORLEVEX.Controls.Library.MathTextBox();
			this.txtMthTipRad = new LORLEVEX.Controls.Library.MathTextBox();
			this.txtMthShankLargeDia = new LORLEVEX.Controls.Library.MathTextBox();
			this.txtMthDistToTransition = new LORLEVEX.Controls.Library.MathTextBox();
			this.cboToolShankSelection = new System.Windows.Forms.ComboBox();
			this.picToolDimImage = new System.Windows.Forms.PictureBox();
			this.txtMthTangentRad = new LORLEVEX.Controls.Library.MathTextBox();
			this.txtMthTopRad = new LORLEVEX.Controls.Library.MathTextBox();
			((System.ComponentModel.ISupportInitialize)(this.picToolDimImage)).BeginInit();
			this.SuspendLayout();
			// 
			// txtMthShankDia
			// 
			this.txtMthShankDia.CalculateOnLeave = true;
			this.txtMthShankDia.Cue = "";
			this.txtMthShankDia.DecimalPlaces = 4;
			this.txtMthShankDia.ErrorForeColor = System.Drawing.Color.Black;
			this.txtMthShankDia.ForeColor = System.Drawing.Color.Black;
			this.txtMthShankDia.Location = new System.Drawing.Point(5, 102);
			this.txtMthShankDia.Name = "txtMthShankDia";
			this.txtMthShankDia.Size = new System.Drawing.Size(63, 20);
			this.txtMthShankDia.TabIndex = 93;
			this.txtMthShankDia.Text = "Shank Dia";
			this.txtMthShankDia.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
			this.txtMthShankDia.TextChanged += new System.EventHandler(this.txtMthShankDia_TextChanged);
			// 
			// txtMthShankTaperAngle
			// 
			this.txtMthShankTaperAngle.CalculateOnLeave = true;
			this.txtMthShankTaperAngle.Cue = "";
			this.txtMthShankTaperAngle.DecimalPlaces = 4;
			this.txtMthShankTaperAngle.ErrorForeColor = System.Drawing.Color.Black;
			this.txtMthShankTaperAngle.ForeColor = System.Drawing.Color.Black;
			this.txtMthShankTaperAngle.Location = new System.Drawing.Point(209, 73);
			this.txtMthShankTaperAngle.Name = "txtMthShankTaperAngle";
			this.txtMthShankTaperAngle.Size = new System.Drawing.Size(62, 20);
			this.txtMthShankTaperAngle.TabIndex = 88;
			this.txtMthShankTaperAngle.Text = "Taper Angle";
			this.txtMthShankTaperAngle.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
			this.txtMthShankTaperAngle.Visible = false;
			this.txtMthShankTaperAngle.TextChanged += new System.EventHandler(this.txtMthShankTaperAngle_TextChanged);
			// 
			// txtMthShankTaperLength
			// 
			this.txtMthShankTaperLength.CalculateOnLeave = true;
			this.txtMthShankTaperLength.Cue = "";
			this.txtMthShankTaperLength.DecimalPlaces = 4;
			this.txtMthShankTaperLength.ErrorForeColor = System.Drawing.Color.Black;
			this.txtMthShankTaperLength.ForeColor = System.Drawing.Color.Black;
			this.txtMthShankTaperLength.Location = new System.Drawing.Point(6, 73);
			this.txtMthShankTaperLength.Name = "txtMthShankTaperLength";
			this.txtMthShankTaperLength.Size = new System.Drawing.Size(63, 20);
			this.txtMthShankTaperLength.TabIndex = 87;
			this.txtMthShankTaperLength.Text = "Tpr Len";
			this.txtMthShankTaperLength.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
			this.txtMthShankTaperLength.Visible = false;
			this.txtMthShankTaperLength.TextChanged += new System.EventHandler(this.txtMthShankTaperLength_TextChanged);
			// 
			// txtMthOverAllLength
			// 
			this.txtMthOverAllLength.CalculateOnLeave = true;
			this.txtMthOverAllLength.Cue = "";
			this.txtMthOverAllLength.DecimalPlaces = 4;
			this.txtMthOverAllLength.ErrorForeColor = System.Drawing.Color.Black;
			this.txtMthOverAllLength.ForeColor = System.Drawing.Color.Black;
			this.txtMthOverAllLength.Location = new System.Drawing.Point(172, 14);
			this.txtMthOverAllLength.Name = "txtMthOverAllLength";
			this.txtMthOverAllLength.Size = new System.Drawing.Size(63, 20);
			this.txtMthOverAllLength.TabIndex = 82;
			this.txtMthOverAllLength.Text = "Overall Ln";
			this.txtMthOverAllLength.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
			this.txtMthOverAllLength.TextChanged += new System.EventHandler(this.txtMthOverAllLength_TextChanged);
			// 
			// txtMthFluteLength
			// 
			this.txtMthFluteLength.CalculateOnLeave = true;
			this.txtMthFluteLength.Cue = "";
			this.txtMthFluteLength.DecimalPlaces = 4;
			this.txtMthFluteLength.ErrorForeColor = System.Drawing.Color.Black;
			this.txtMthFluteLength.ForeColor = System.Drawing.Color.Black;
			this.txtMthFluteLength.Location = new System.Drawing.Point(156, 248);
			this.txtMthFluteLength.Name = "txtMthFluteLength";
			this.txtMthFluteLength.Size = new System.Drawing.Size(62, 20);
			this.txtMthFluteLength.TabIndex = 83;
			this.txtMthFluteLength.Text = "FluteLn";
			this.txtMthFluteLength.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
			this.txtMthFluteLength.TextChanged += new System.EventHandler(this.txtMthFluteLength_TextChanged);
			// 
			// txtMthTipRad
			// 
			this.txtMthTipRad.CalculateOnLeave = true;
			this.txtMthTipRad.Cue = "";
			this.txtMthTipRad.DecimalPlaces = 4;
			this.txtMthTipRad.ErrorForeColor = System.Drawing.Color.Black;
			this.txtMthTipRad.ForeColor = System.Drawing.Color.Black;
			this.txtMthTipRad.Location = new System.Drawing.Point(6, 210);
			this.txtMthTipRad.Name = "txtMthTipRad";
			this.txtMthTipRad.Size = new System.Drawing.Size(63, 20);
			this.txtMthTipRad.TabIndex = 80;
			this.txtMthTipRad.Text = "Tip Rad";
			this.txtMthTipRad.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
			this.txtMthTipRad.TextChanged += new System.EventHandler(this.txtMthTipRad_TextChanged);
			// 
			// txtMthShankLargeDia
			// 
			this.txtMthShankLargeDia.CalculateOnLeave = true;
			this.txtMthShankLargeDia.Cue = "";
			this.txtMthShankLargeDia.DecimalPlaces = 4;
			this.txtMthShankLargeDia.ErrorForeColor = System.Drawing.Color.Black;
			this.txtMthShankLargeDia.ForeColor = System.Drawing.Color.Black;
			this.txtMthShankLargeDia.Location = new System.Drawing.Point(6, 44);
			this.txtMthShankLargeDia.Name = "txtMthShankLargeDia";
			this.txtMthShankLargeDia.Size = new System.Drawing.Size(63, 20);
			this.txtMthShankLargeDia.TabIndex = 86;
			this.txtMthShankLargeDia.Text = "Lrg Dia";
			this.txtMthShankLargeDia.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
			this.txtMthShankLargeDia.Visible = false;
			this.txtMthShankLargeDia.TextChanged += new System.EventHandler(this.txtMthShankLargeDia_TextChanged);
			// 
			// txtMthDistToTransition
			// 
			this.txtMthDistToTransition.AccessibleName = "Distance to Transition";
			this.txtMthDistToTransition.CalculateOnLeave = true;
			this.txtMthDistToTransition.Cue = "";
			this.txtMthDistToTransition.DecimalPlaces = 4;
			this.txtMthDistToTransition.ErrorForeColor = System.Drawing.Color.Black;
			this.txtMthDistToTransition.ForeColor = System.Drawing.Color.Black;
			this.txtMthDistToTransition.Location = new System.Drawing.Point(209, 114);
			this.txtMthDistToTransition.Name = "txtMthDistToTransition";
			this.txtMthDistToTransition.Size = new System.Drawing.Size(62, 20);
			this.txtMthDistToTransition.TabIndex = 85;
			this.txtMthDistToTransition.Text = "Shank Dist to Trans";
			this.txtMthDistToTransition.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
			this.txtMthDistToTransition.Visible = false;
			this.txtMthDistToTransition.TextChanged += new System.EventHandler(this.txtMthDistToTransition_TextChanged);
			// 
			// cboToolShankSelection
			// 
			this.cboToolShankSelection.FormattingEnabled = true;
			this.cboToolShankSelection.Items.AddRange(new object[] {
            "Straight Shank",
            "Stepped Shank",
            "Tapered Shank"});
			this.cboToolShankSelection.Location = new System.Drawing.Point(23, 4);
			this.cboToolShankSelection.Name = "cboToolShankSelection";
			this.cboToolShankSelection.Size = new System.Drawing.Size(111, 21);
			this.cboToolShankSelection.TabIndex = 81;
			this.cboToolShankSelection.SelectedIndexChanged += new System.EventHandler(this.cboToolShankSelection_SelectedIndexChanged);
			// 
			// picToolDimImage
			// 
			this.picToolDimImage.Image = global::bribeTix.Properties.Resources.BarrelMillTaperShank;
			this.picToolDimImage.Location = new System.Drawing.Point(62, 31);
			this.picToolDimImage.Name = "picToolDimImage";
			this.picToolDimImage.Size = new System.Drawing.Size(144, 220);
			this.picToolDimImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picToolDimImage.TabIndex = 78;
			this.picToolDimImage.TabStop = false;
			// 
			// txtMthTangentRad
			// 
			this.txtMthTangentRad.CalculateOnLeave = true;
			this.txtMthTangentRad.Cue = "";
			this.txtMthTangentRad.DecimalPlaces = 4;
			this.txtMthTangentRad.ErrorForeColor = System.Drawing.Color.Black;
			this.txtMthTangentRad.ForeColor = System.Drawing.Color.Black;
			this.txtMthTangentRad.Location = new System.Drawing.Point(6, 187);
			this.txtMthTangentRad.Name = "txtMthTangentRad";
			this.txtMthTangentRad.Size = new System.Drawing.Size(63, 20);
			this.txtMthTangentRad.TabIndex = 93;
			this.txtMthTangentRad.Text = "TangentRad";
			this.txtMthTangentRad.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
			this.txtMthTangentRad.TextChanged += new System.EventHandler(this.txtMthTangentRad_TextChanged);
			// 
			// txtMthTopRad
			// 
			this.txtMthTopRad.CalculateOnLeave = true;
			this.txtMthTopRad.Cue = "";
			this.txtMthTopRad.DecimalPlaces = 4;
			this.txtMthTopRad.ErrorForeColor = System.Drawing.Color.Black;
			this.txtMthTopRad.ForeColor = System.Drawing.Color.Black;
			this.txtMthTopRad.Location = new System.Drawing.Point(5, 142);
			this.txtMthTopRad.Name = "txtMthTopRad";
			this.txtMthTopRad.Size = new System.Drawing.Size(63, 20);
			this.txtMthTopRad.TabIndex = 93;
			this.txtMthTopRad.Text = "TopRad";
			this.txtMthTopRad.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
			this.txtMthTopRad.TextChanged += new System.EventHandler(this.txtMthTopRad_TextChanged);
			// 
			// MillBarrelMillCtrl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.Controls.Add(this.txtMthTangentRad);
			this.Controls.Add(this.txtMthTopRad);
			this.Controls.Add(this.txtMthShankDia);
			this.Controls.Add(this.txtMthShankTaperAngle);
			this.Controls.Add(this.txtMthShankTaperLength);
			this.Controls.Add(this.txtMthOverAllLength);
			this.Controls.Add(this.txtMthFluteLength);
			this.Controls.Add(this.txtMthTipRad);
			this.Controls.Add(this.txtMthShankLargeDia);
			this.Controls.Add(this.txtMthDistToTransition);
			this.Controls.Add(this.cboToolShankSelection);
			this.Controls.Add(this.picToolDimImage);
			this.Name = "MillBarrelMillCtrl";
			this.Size = new System.Drawing.Size(278, 340);
			this.Load += new System.EventHandler(this.MillBarrelMillCtrl_Load);
			((System.ComponentModel.ISupportInitialize)(this.picToolDimImage)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}
