using System;
using System.Windows.Forms;
using bribeTix.UtilityClasses;

namespace bribeTix.Controls
{
	/// <summary>
	/// Edits a drill (Tools/Drill): diameter, tip angle, flute and overall length and the shank.
	/// Every text change is parsed at once and written to the Row or ShankRow of whichever form
	/// created the control. Drills have no options.
	/// </summary>
	public partial class MillDrillCtrl : UserControl
	{
		private ToolDefForm _ToolDefForm;
		private ToolDefFormStandalone _ToolDefStandalone;

		public double DrillDia { get; set; }
		public int DrillSizeOption { get; set; }
		public double TipAngle { get; set; } = 118;
		public double FluteLengthVal { get; set; }
		public double OverallLengthVal { get; set; }
		public int ToolShankSelectionIdx { get; set; }
		public double OptLargeShankDiaVal { get; set; }
		public double ShankDiaVal { get; set; }
		public double OptShankTaperAngleVal { get; set; }
		public double OptShankTaperLengthVal { get; set; }
		public double OptShankDistToTransitionVal { get; set; }
		public int InchUnits { get; set; }
		public bool HasToolOptions { get; set; }

		/// <summary>
		/// Each constructor takes a different owner form, and every edit is written into that
		/// owner's Row or ShankRow.
		/// </summary>
		public MillDrillCtrl(ToolDefForm toolDefForm)
		{
			InitializeComponent();
			_ToolDefForm = toolDefForm;
		}

		public MillDrillCtrl(ToolDefFormStandalone toolDefForm)
		{
			InitializeComponent();
			_ToolDefStandalone = toolDefForm;
		}

		private void MillDrillCtrl_Load(object sender, EventArgs e)
		{
			// The list replaces the designer's entries; its positions are the ShankTypeID values
			// (0 straight, 1 tapered, 2 stepped). Binding the list selects its first entry, so the
			// stored selection is put back afterwards.
			int shankIdx = ToolShankSelectionIdx;
			cboToolShankSelection.DataSource = ComboBoxValues.ShankTypeList();
			ToolShankSelectionIdx = shankIdx;
			SetFieldsAndImages();
		}

		/// <summary>
		/// Writes a tool column on whichever owner form is set. Nothing is written while the form
		/// has no row yet.
		/// </summary>
		private void SetRowValue(string column, object value)
		{
			if (_ToolDefForm != null && _ToolDefForm.Row != null)
				_ToolDefForm.Row[column] = value;
			if (_ToolDefStandalone != null && _ToolDefStandalone.Row != null)
				_ToolDefStandalone.Row[column] = value;
		}

		/// <summary>
		/// Writes a shank column on whichever owner form is set. The shank record holds radii, so
		/// callers halve the diameters they pass.
		/// </summary>
		private void SetShankRowValue(string column, object value)
		{
			if (_ToolDefForm != null && _ToolDefForm.ShankRow != null)
				_ToolDefForm.ShankRow[column] = value;
			if (_ToolDefStandalone != null && _ToolDefStandalone.ShankRow != null)
				_ToolDefStandalone.ShankRow[column] = value;
		}

		/// <summary>
		/// Text that cannot be parsed, including an empty box, gives 0.0.
		/// </summary>
		private static double ParseValue(string text)
		{
			try
			{
				return Convert.ToDouble(text);
			}
			catch
			{
				return 0.0;
			}
		}

		private void txtMthDrillDia_TextChanged(object sender, EventArgs e)
		{
			DrillDia = ParseValue(txtMthDrillDia.Text);
			SetRowValue("Diameter", DrillDia);
		}

		private void txtMthTipAng_TextChanged(object sender, EventArgs e)
		{
			TipAngle = ParseValue(txtMthTipAng.Text);
			SetRowValue("TipAngle", TipAngle);
		}

		private void txtMthFluteLength_TextChanged(object sender, EventArgs e)
		{
			FluteLengthVal = ParseValue(txtMthFluteLength.Text);
			SetRowValue("FluteLength", FluteLengthVal);
		}

		private void txtMthOverAllLength_TextChanged(object sender, EventArgs e)
		{
			OverallLengthVal = ParseValue(txtMthOverAllLength.Text);
			SetRowValue("Length", OverallLengthVal);
		}

		private void txtMthShankDia_TextChanged(object sender, EventArgs e)
		{
			ShankDiaVal = ParseValue(txtMthShankDia.Text);
			SetShankRowValue("NeckRadius", ShankDiaVal / 2.0);
			// A straight shank has one diameter, and the forms read it back from Radius.
			if (ToolShankSelectionIdx == 0)
				SetShankRowValue("Radius", ShankDiaVal / 2.0);
		}

		private void txtMthShankLargeDia_TextChanged(object sender, EventArgs e)
		{
			OptLargeShankDiaVal = ParseValue(txtMthShankLargeDia.Text);
			if (ToolShankSelectionIdx != 0)
				SetShankRowValue("Radius", OptLargeShankDiaVal / 2.0);
		}

		private void txtMthShankTaperLength_TextChanged(object sender, EventArgs e)
		{
			OptShankTaperLengthVal = ParseValue(txtMthShankTaperLength.Text);
			SetShankRowValue("TaperLength", OptShankTaperLengthVal);
		}

		private void txtMthShankTaperAngle_TextChanged(object sender, EventArgs e)
		{
			OptShankTaperAngleVal = ParseValue(txtMthShankTaperAngle.Text);
			SetShankRowValue("TaperAngle", OptShankTaperAngleVal);
		}

		private void txtMthDistToTransition_TextChanged(object sender, EventArgs e)
		{
			OptShankDistToTransitionVal = ParseValue(txtMthDistToTransition.Text);
			SetShankRowValue("NeckLength", OptShankDistToTransitionVal);
		}

		private void cboToolShankSelection_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The combo index is stored directly as ShankTypeID.
			ToolShankSelectionIdx = cboToolShankSelection.SelectedIndex;
			SetShankRowValue("ShankTypeID", ToolShankSelectionIdx);
			SetFieldsAndImages();
		}

		/// <summary>
		/// Shows the boxes the chosen shank and the options need, picks the dimension picture and
		/// fills the boxes from the properties.
		/// </summary>
		public void SetFieldsAndImages()
		{
			// An index outside 0 to 2 leaves visibility and the pictures unchanged, while the
			// fields are still refilled.
			switch (ToolShankSelectionIdx)
			{
				case 0:  //Straight Shank
					// A straight shank has a single diameter, kept in the shank diameter box.
					if (ShankDiaVal == 0.0)
						ShankDiaVal = OptLargeShankDiaVal;
					txtMthShankLargeDia.Visible = false;
					txtMthShankTaperLength.Visible = false;
					txtMthShankTaperAngle.Visible = false;
					txtMthDistToTransition.Visible = false;
					picToolDimImage.Image = Properties.Resources.DrillStraightShank;
					break;
				case 1:  //Tapered Shank
					txtMthShankLargeDia.Visible = true;
					txtMthShankTaperLength.Visible = true;
					txtMthShankTaperAngle.Visible = true;
					txtMthDistToTransition.Visible = true;
					picToolDimImage.Image = Properties.Resources.DrillTaperShank;
					break;
				case 2:  //Stepped Shank
					txtMthShankLargeDia.Visible = true;
					txtMthShankTaperLength.Visible = false;
					txtMthShankTaperAngle.Visible = false;
					txtMthDistToTransition.Visible = true;
					picToolDimImage.Image = Properties.Resources.DrillStepShank;
					break;
			}
			SetFieldValues();
		}

		/// <summary>
		/// Writing each box's Text raises its TextChanged handler, which parses the formatted text
		/// back into the property and writes it to the row. The combo is reselected last.
		/// </summary>
		private void SetFieldValues()
		{
			string defNumFmt = Properties.Resources.InchNumFmt;
			// Any InchUnits value other than 0 uses the inch number format.
			if (InchUnits == 0)
				defNumFmt = Properties.Resources.MMNumFmt;
			txtMthDrillDia.Text = DrillDia.ToString(defNumFmt);
			txtMthTipAng.Text = TipAngle.ToString(defNumFmt);
			txtMthFluteLength.Text = FluteLengthVal.ToString(defNumFmt);
			txtMthOverAllLength.Text = OverallLengthVal.ToString(defNumFmt);
			txtMthShankDia.Text = ShankDiaVal.ToString(defNumFmt);
			txtMthShankLargeDia.Text = OptLargeShankDiaVal.ToString(defNumFmt);
			txtMthShankTaperLength.Text = OptShankTaperLengthVal.ToString(defNumFmt);
			txtMthShankTaperAngle.Text = OptShankTaperAngleVal.ToString(defNumFmt);
			txtMthDistToTransition.Text = OptShankDistToTransitionVal.ToString(defNumFmt);
			// Setting SelectedIndex to a different value raises SelectedIndexChanged, which calls
			// SetFieldsAndImages and so this method again. Setting it to the same value does not.
			if (ToolShankSelectionIdx >= 0 && ToolShankSelectionIdx < cboToolShankSelection.Items.Count)
				cboToolShankSelection.SelectedIndex = ToolShankSelectionIdx;
		}
	}
}
