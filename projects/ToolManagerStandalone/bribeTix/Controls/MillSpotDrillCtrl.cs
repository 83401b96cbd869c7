/*
 * Lets a user enter spot drill sizes and a shank type, and keeps the hosting form's data rows in
 * step with them. The host sets the public value properties, then calls SetFieldsAndImages. That
 * call shows the boxes and picture for the shank type and formats each value into its box. Setting
 * a box's text runs its TextChanged handler, which parses the text back into the same property.
 * The handler then writes it to the host's Row (diameter, lengths, tip angle) or ShankRow (shank
 * sizes and type). The properties therefore hold both the values to load and the last parsed
 * input.
 */
using System;
using System.Windows.Forms;

namespace bribeTix.Controls
{
	/// <summary>
	/// Edits a spot drill's dimensions. Every text change is parsed at once and written to the Row
	/// or ShankRow of whichever host form created the control.
	/// </summary>
	public class MillSpotDrillCtrl : UserControl
	{
		private ToolDefForm _ToolDefForm;
		private ToolDefFormStandalone _ToolDefStandalone;
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.PictureBox picToolDimImage;
		public LORLEVEX.Controls.Library.MathTextBox txtMthDrillDia;
		public System.Windows.Forms.ComboBox cboToolShankSelection;
		public LORLEVEX.Controls.Library.MathTextBox txtMthOverAllLength;
		public LORLEVEX.Controls.Library.MathTextBox txtMthFluteLength;
		public LORLEVEX.Controls.Library.MathTextBox txtMthDistToTransition;
		public LORLEVEX.Controls.Library.MathTextBox txtMthShankLargeDia;
		public LORLEVEX.Controls.Library.MathTextBox txtMthShankTaperLength;
		public LORLEVEX.Controls.Library.MathTextBox txtMthShankTaperAngle;
		public LORLEVEX.Controls.Library.MathTextBox txtMthTipAng;

		/// <summary>
		/// SetFieldValues reads these value properties to fill the boxes, and each box's handler
		/// overwrites its property as the user types; nothing shown here reads the rows back into
		/// them.
		/// </summary>
		public double DrillDia { get; set; }
		public int DrillSizeOption { get; set; }
		public double FluteLengthVal { get; set; }
		public double OverallLengthVal { get; set; }
		/// <summary>
		/// Uses the combo order: 0 straight, 1 stepped, 2 tapered. SetFieldValues pushes it back
		/// into the combo as the last step.
		/// </summary>
		public int ToolShankSelectionIdx { get; set; }
		public double OptLargeShankDiaVal { get; set; }
		public double ShankDiaVal { get; set; }
		public double OptShankTaperAngleVal { get; set; }
		public double OptShankTaperLengthVal { get; set; }
		public double OptShankDistToTransitionVal { get; set; }
		/// <summary>
		/// Zero picks the millimetre number format in SetFieldValues; the stored values themselves
		/// are not converted between units.
		/// </summary>
		public int InchUnits { get; set; }
		public bool HasToolOptions { get; set; }
		public double TipAngle { get; set; } = 180;
		/// <summary>
		/// Used inside the tool definition form, so the standalone reference stays null.
		/// </summary>
		public MillSpotDrillCtrl(ToolDefForm toolDefForm)
		{
			InitializeComponent();
			_ToolDefForm = toolDefForm;
		}

		/// <summary>
		/// Used inside the standalone form, so the ToolDefForm reference stays null.
		/// </summary>
		public MillSpotDrillCtrl(ToolDefFormStandalone toolDefForm)
		{
			InitializeComponent();
			_ToolDefStandalone = toolDefForm;
		}

		private void txtMthTipAng_TextChanged(object sender, EventArgs e)
		{
			try
			{
				TipAngle = Convert.ToDouble(txtMthTipAng.Text);
			}
			catch
			{
				// An unparsable tip angle falls back to 180 rather than 0, matching the property's
				// initial value.
				TipAngle = 180;
			}

			// Only one of the two host references is set, depending on the constructor used. Each
			// is checked, and so is its row, because a host may have no row yet.
			if (_ToolDefForm != null)
			{
				if (_ToolDefForm.Row != null)
				{
					_ToolDefForm.Row["TipAngle"] = TipAngle;
				}
			}

			if (_ToolDefStandalone != null)
			{
				if (_ToolDefStandalone.Row != null)
				{
					_ToolDefStandalone.Row["TipAngle"] = TipAngle;
				}
			}
		}
		private void txtMthOverAllLength_TextChanged(object sender, EventArgs e)
		{
			try
			{
				OverallLengthVal = Convert.ToDouble(txtMthOverAllLength.Text);
			}
			catch
			{
				// A cleared or unparsable box still writes 0 to the row, replacing the previous
				// length rather than keeping it.
				OverallLengthVal = 0.0;
			}
			if (_ToolDefForm != null)
			{
				if (_ToolDefForm.Row != null)
				{
					_ToolDefForm.Row["Length"] = OverallLengthVal;
				}
			}

			if (_ToolDefStandalone != null)
			{
				if (_ToolDefStandalone.Row != null)
				{
					_ToolDefStandalone.Row["Length"] = OverallLengthVal;
				}
			}
		}
		private void txtMthMainToolDia_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// InitializeComponent wires txtMthDrillDia's TextChanged to this handler, so the
				// drill diameter box feeds the row's Diameter column.
				DrillDia = Convert.ToDouble(txtMthDrillDia.Text);
			}
			catch
			{
				DrillDia = 0.0;
				
			}

			if (_ToolDefForm != null)
			{
				if (_ToolDefForm.Row != null)
				{
					_ToolDefForm.Row["Diameter"] = DrillDia;
				}
			}

			if (_ToolDefStandalone != null)
			{
				if (_ToolDefStandalone.Row != null)
				{
					_ToolDefStandalone.Row["Diameter"] = DrillDia;
				}
			}

		}

		private void txtMthFluteLength_TextChanged(object sender, EventArgs e)
		{
			try
			{
				FluteLengthVal = Convert.ToDouble(txtMthFluteLength.Text);
			}
			catch
			{
				FluteLengthVal = 0.0;
			}
			
			if (_ToolDefForm != null)
			{
				if (_ToolDefForm.Row != null)
					_ToolDefForm.Row["FluteLength"] = FluteLengthVal;
			}

			if (_ToolDefStandalone != null)
			{
				if (_ToolDefStandalone.Row != null)
				{
					_ToolDefStandalone.Row["FluteLength"] = FluteLengthVal;
				}
			}
		}

		private void txtMthShankLargeDia_TextChanged(object sender, EventArgs e)
		{
			try
			{
				OptLargeShankDiaVal = Convert.ToDouble(txtMthShankLargeDia.Text);
			}
			catch
			{
				OptLargeShankDiaVal = 0.0;
			}
			
			if (_ToolDefForm != null)
			{
				if (_ToolDefForm.ShankRow != null)
					_ToolDefForm.ShankRow["Radius"] = OptLargeShankDiaVal / 2.0;
			}
			if (_ToolDefStandalone != null)
			{
				if (_ToolDefStandalone.ShankRow != null)
					_ToolDefStandalone.ShankRow["Radius"] = OptLargeShankDiaVal / 2.0;
			}
		}

		private void txtMthShankTaperLength_TextChanged(object sender, EventArgs e)
		{
			try
			{
				OptShankTaperLengthVal = Convert.ToDouble(txtMthShankTaperLength.Text);
			}
			catch
			{
				OptShankTaperLengthVal = 0.0;
			}
			if (_ToolDefForm != null)
			{
				if (_ToolDefForm.ShankRow != null)
					_ToolDefForm.ShankRow["TaperLength"] = OptShankTaperLengthVal;
			}
			if (_ToolDefStandalone != null)
			{
				if (_ToolDefStandalone.ShankRow != null)
					_ToolDefStandalone.ShankRow["TaperLength"] = OptShankTaperLengthVal;
			}
		}

		private void txtMthShankTaperAngle_TextChanged(object sender, EventArgs e)
		{
			// TryParse gives the same fallback of 0 as the try/catch handlers without raising an
			// exception.
			if (!double.TryParse(txtMthShankTaperAngle.Text, out var result))
			{
				result = 0.0;
			}
			OptShankTaperAngleVal = result;
			if (_ToolDefForm != null)
			{
				if (_ToolDefForm.ShankRow != null)
					_ToolDefForm.ShankRow["TaperAngle"] = OptShankTaperAngleVal;
			}

			if (_ToolDefStandalone != null)
			{
				if(_ToolDefStandalone.ShankRow != null)
					_ToolDefStandalone.ShankRow["TaperAngle"] = OptShankTaperAngleVal;
			}
		}

		private void txtMthDistToTransition_TextChanged(object sender, EventArgs e)
		{
			try
			{
				OptShankDistToTransitionVal = Convert.ToDouble(txtMthDistToTransition.Text);
			}
			catch
			{
				OptShankDistToTransitionVal = 0.0;
			}

			if (_ToolDefForm != null)
			{
				if (_ToolDefForm.ShankRow != null)
				{
					// The distance to the transition is stored in the NeckLength column.
					_ToolDefForm.ShankRow["NeckLength"] = OptShankDistToTransitionVal;
				}
			}
			if (_ToolDefStandalone != null)
			{
				if (_ToolDefStandalone.ShankRow != null)
				{
					_ToolDefStandalone.ShankRow["NeckLength"] = OptShankDistToTransitionVal;
				}
			}
		}

		private void cboToolShankSelection_SelectedIndexChanged(object sender, EventArgs e)
		{
			// When this runs from SetFieldValues, the stored index already equals the combo's. The
			// nested SetFieldsAndImages then sets the same index again and raises no further
			// event.
			ToolShankSelectionIdx = cboToolShankSelection.SelectedIndex;
			// The new index is stored before SetFieldsAndImages runs, because that method reads
			// the stored value and not the combo.
			SetFieldsAndImages();

			if (_ToolDefForm != null)
			{
				if (_ToolDefForm.ShankRow != null)
				{
					// Stores the mapped ID, not the combo index: choosing Stepped Shank (index 1)
					// writes 2.
					_ToolDefForm.ShankRow["ShankTypeID"] = TMShankIdxToGibbsIdx();
				}
			}
			if (_ToolDefStandalone != null)
			{
				if (_ToolDefStandalone.ShankRow != null)
				{
					_ToolDefStandalone.ShankRow["ShankTypeID"] = TMShankIdxToGibbsIdx();
				}
			}
		}
		/// <summary>
		/// Maps the combo order (straight, stepped, tapered) to the host's ShankTypeID order, where
		/// stepped and tapered swap places: index 1 gives 2 and index 2 gives 1. Any other index,
		/// including -1 when nothing is selected, gives 0.
		/// </summary>
		private int TMShankIdxToGibbsIdx()
		{
			var idx = 0; //straight
			if (cboToolShankSelection.SelectedIndex == 0) //straight
				idx = 0;
			if (cboToolShankSelection.SelectedIndex == 1) //step
				idx = 2;
			if (cboToolShankSelection.SelectedIndex == 2) //taper
				idx = 1;
			return idx;
		}

		/// <summary>
		/// Shows only the inputs the chosen shank needs. Straight hides all shank fields, stepped
		/// adds the transition distance and large diameter, and tapered also adds the taper length
		/// and angle. An index outside 0 to 2 leaves visibility and picture unchanged but still
		/// refreshes the values.
		/// </summary>
		public void SetFieldsAndImages()
		{
			// This switch changes visibility only. Hidden boxes keep their values, and
			// SetFieldValues still writes them, so their handlers still update ShankRow for an
			// unused shank type.
			switch (ToolShankSelectionIdx)
			{
			case 0:
				txtMthShankTaperAngle.Visible = false;
				txtMthShankTaperLength.Visible = false;
				txtMthDistToTransition.Visible = false;
				txtMthShankLargeDia.Visible = false;
				picToolDimImage.Visible = true;
				picToolDimImage.Image = Properties.Resources.SpotDrillStraightShank;
				break;
			case 1:
				txtMthShankTaperAngle.Visible = false;
				txtMthShankTaperLength.Visible = false;
				txtMthDistToTransition.Visible = true;
				txtMthShankLargeDia.Visible = true;
				picToolDimImage.Visible = true;
				picToolDimImage.Image = Properties.Resources.SpotDrillStepShank;
				break;
			case 2:
				txtMthShankTaperAngle.Visible = true;
				txtMthShankTaperLength.Visible = true;
				txtMthDistToTransition.Visible = true;
				txtMthShankLargeDia.Visible = true;
				picToolDimImage.Visible = true;
				picToolDimImage.Image = Properties.Resources.SpotDrillTaperShank;
				break;
			}
			SetFieldValues();
		}
		private void SetFieldValues()
		{
			var fmt = Properties.Resources.InchNumFmt;
			// Any nonzero InchUnits value uses the inch format.
			if (InchUnits == 0)
			{
				fmt = Properties.Resources.MMNumFmt;
			}

			// Each Text assignment raises that box's TextChanged handler, which parses the text
			// again and writes it to the host rows. Loading values therefore also pushes them to
			// the rows, rounded to the chosen format.
			txtMthDrillDia.Text = DrillDia.ToString(fmt);
			txtMthFluteLength.Text = FluteLengthVal.ToString(fmt);
			txtMthOverAllLength.Text = OverallLengthVal.ToString(fmt);
			txtMthShankLargeDia.Text = OptLargeShankDiaVal.ToString(fmt);
			txtMthShankTaperAngle.Text = OptShankTaperAngleVal.ToString(fmt);
			txtMthShankTaperLength.Text = OptShankTaperLengthVal.ToString(fmt);
			txtMthDistToTransition.Text = OptShankDistToTransitionVal.ToString(fmt);
			// The tip angle is formatted with the same length format as the other boxes.
			txtMthTipAng.Text = TipAngle.ToString(fmt);
			// This runs last, so every text box is already filled. SelectedIndexChanged fires only
			// when the index actually changes.
			cboToolShankSelection.SelectedIndex = ToolShankSelectionIdx;
		}
		/// <summary>
		/// Releases the designer container if one exists, then lets the base control dispose its
		/// child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Each box gets a placeholder Text before its TextChanged handler is attached, so the
		/// placeholders raise no handler. They stay in the boxes until SetFieldValues fills them.
		/// </summary>
		private void InitializeComponent()
		{
			this.txtMthDrillDia = new LORLEVEX.Controls.Library.MathTextBox();
			this.cboToolShankSelection = new System.Windows.Forms.ComboBox();
			this.txtMthOverAllLength = new LORLEVEX.Controls.Library.MathTextBox();
			this.txtMthFluteLength = new LORLEVEX.Controls.Library.MathTextBox();
			this.txtMthDistToTransition = new LORLEVEX.Controls.Library.MathTextBox();
			this.txtMthShankLargeDia = new LORLEVEX.Controls.Library.MathTextBox();
			this.txtMthShankTaperLength = new LORLEVEX.Controls.Library.MathTextBox();
			this.txtMthShankTaperAngle = new LORLEVEX.Controls.Library.MathTextBox();
			this.txtMthTipAng = new LORLEVEX.Controls.Library.MathTextBox();
			this.picToolDimImage = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.picToolDimImage)).BeginInit();
			this.SuspendLayout();
			// 
			// txtMthDrillDia
			// 
			this.txtMthDrillDia.CalculateOnLeave = true;
			this.txtMthDrillDia.Cue = "";
			this.txtMthDrillDia.DecimalPlaces = 4;
			this.txtMthDrillDia.ErrorForeColor = System.Drawing.Color.Black;
			this.txtMthDrillDia.ForeColor = System.Drawing.Color.Black;
			this.txtMthDrillDia.Location = new System.Drawing.Point(6, 101);
			this.txtMthDrillDia.Name = "txtMthDrillDia";
			this.txtMthDrillDia.Size = new System.Drawing.Size(63, 20);
			this.txtMthDrillDia.TabIndex = 58;
			this.txtMthDrillDia.Text = "DrillDia";
			this.txtMthDrillDia.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
			this.txtMthDrillDia.TextChanged += new System.EventHandler(this.txtMthMainToolDia_TextChanged);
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
			this.cboToolShankSelection.TabIndex = 59;
			this.cboToolShankSelection.SelectedIndexChanged += new System.EventHandler(this.cboToolShankSelection_SelectedIndexChanged);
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
			this.txtMthOverAllLength.TabIndex = 60;
			this.txtMthOverAllLength.Text = "OveralLen";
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
			this.txtMthFluteLength.Location = new System.Drawing.Point(152, 250);
			this.txtMthFluteLength.Name = "txtMthFluteLength";
			this.txtMthFluteLength.Size = new System.Drawing.Size(62, 20);
			this.txtMthFluteLength.TabIndex = 61;
			this.txtMthFluteLength.Text = "FluteLen";
			this.txtMthFluteLength.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
			this.txtMthFluteLength.TextChanged += new System.EventHandler(this.txtMthFluteLength_TextChanged);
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
			this.txtMthDistToTransition.TabIndex = 69;
			this.txtMthDistToTransition.Text = "DistToTransition";
			this.txtMthDistToTransition.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
			this.txtMthDistToTransition.TextChanged += new System.EventHandler(this.txtMthDistToTransition_TextChanged);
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
			this.txtMthShankLargeDia.TabIndex = 70;
			this.txtMthShankLargeDia.Text = "LrgShnkDia";
			this.txtMthShankLargeDia.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
			this.txtMthShankLargeDia.TextChanged += new System.EventHandler(this.txtMthShankLargeDia_TextChanged);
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
			this.txtMthShankTaperLength.TabIndex = 71;
			this.txtMthShankTaperLength.Text = "TprShnkLtn";
			this.txtMthShankTaperLength.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
			this.txtMthShankTaperLength.TextChanged += new System.EventHandler(this.txtMthShankTaperLength_TextChanged);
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
			this.txtMthShankTaperAngle.TabIndex = 72;
			this.txtMthShankTaperAngle.Text = "ShnkTprAng";
			this.txtMthShankTaperAngle.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
			this.txtMthShankTaperAngle.TextChanged += new System.EventHandler(this.txtMthShankTaperAngle_TextChanged);
			// 
			// txtMthTipAng
			// 
			this.txtMthTipAng.CalculateOnLeave = true;
			this.txtMthTipAng.Cue = "";
			this.txtMthTipAng.DecimalPlaces = 4;
			this.txtMthTipAng.ErrorForeColor = System.Drawing.Color.Black;
			this.txtMthTipAng.ForeColor = System.Drawing.Color.Black;
			this.txtMthTipAng.Location = new System.Drawing.Point(6, 215);
			this.txtMthTipAng.Name = "txtMthTipAng";
			this.txtMthTipAng.Size = new System.Drawing.Size(63, 20);
			this.txtMthTipAng.TabIndex = 76;
			this.txtMthTipAng.Text = "TipAng";
			this.txtMthTipAng.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
			this.txtMthTipAng.TextChanged += new System.EventHandler(this.txtMthTipAng_TextChanged);
			// 
			// picToolDimImage
			// 
			this.picToolDimImage.Image = global::bribeTix.Properties.Resources.SpotDrillTaperShank;
			this.picToolDimImage.Location = new System.Drawing.Point(64, 30);
			this.picToolDimImage.Margin = new System.Windows.Forms.Padding(0);
			this.picToolDimImage.Name = "picToolDimImage";
			this.picToolDimImage.Size = new System.Drawing.Size(150, 220);
			this.picToolDimImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picToolDimImage.TabIndex = 41;
			this.picToolDimImage.TabStop = false;
			// 
			// MillSpotDrillCtrl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.Controls.Add(this.txtMthDistToTransition);
			this.Controls.Add(this.txtMthShankTaperAngle);
			this.Controls.Add(this.txtMthTipAng);
			this.Controls.Add(this.txtMthShankTaperLength);
			this.Controls.Add(this.txtMthOverAllLength);
			this.Controls.Add(this.txtMthFluteLength);
			this.Controls.Add(this.txtMthShankLargeDia);
			this.Controls.Add(this.cboToolShankSelection);
			this.Controls.Add(this.txtMthDrillDia);
			this.Controls.Add(this.picToolDimImage);
			this.Name = "MillSpotDrillCtrl";
			this.Size = new System.Drawing.Size(278, 340);
			((System.ComponentModel.ISupportInitialize)(this.picToolDimImage)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
