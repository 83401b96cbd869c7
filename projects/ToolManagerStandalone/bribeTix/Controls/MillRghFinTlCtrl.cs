using System;
using System.Windows.Forms;
using bribeTix.UtilityClasses;

namespace bribeTix.Controls
{
	/// <summary>
	/// Edits a rough or finish end mill (Tools/RoughEndMill/FinishEndMill; also used for the spot
	/// face type). Every text change is parsed at once and written to the Row or ShankRow of
	/// whichever form created the control. With options the taper angle, top corner radius, tip
	/// diameter and non-cutting center diameter are shown too.
	/// </summary>
	public partial class MillRghFinTlCtrl : UserControl
	{
		private ToolDefForm _ToolDefForm;
		private ToolDefFormStandalone _ToolDefStandalone;

		public double MainDiaVal { get; set; }
		public double BottomCornerRadVal { get; set; }
		public double FluteLengthVal { get; set; }
		public double OverallLengthVal { get; set; }
		public int ToolShankSelectionIdx { get; set; }
		public double OptLargeShankDiaVal { get; set; }
		public double OptShankDiaVal { get; set; }
		public double OptShankTaperAngleVal { get; set; }
		public double OptTaperLengthVal { get; set; }
		public double OptShankDistToTransitionVal { get; set; }
		public double OptTopCornerRadVal { get; set; }
		public double OptTaperAngleVal { get; set; }
		public double OptTipDiaVal { get; set; }
		public double OptNonCuttingCenterDiaVal { get; set; }
		public int InchUnits { get; set; }
		public bool HasToolOptions { get; set; }

		/// <summary>
		/// Each constructor takes a different owner form, and every edit is written into that
		/// owner's Row or ShankRow.
		/// </summary>
		public MillRghFinTlCtrl(ToolDefForm toolDefForm)
		{
			InitializeComponent();
			_ToolDefForm = toolDefForm;
		}

		public MillRghFinTlCtrl(ToolDefFormStandalone toolDefForm)
		{
			InitializeComponent();
			_ToolDefStandalone = toolDefForm;
		}

		private void MillRghFinTlCtrl_Load(object sender, EventArgs e)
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

		private void txtMthMainToolDia_TextChanged(object sender, EventArgs e)
		{
			MainDiaVal = ParseValue(txtMthMainToolDia.Text);
			SetRowValue("Diameter", MainDiaVal);
		}

		private void txtMthCornerRad_TextChanged(object sender, EventArgs e)
		{
			BottomCornerRadVal = ParseValue(txtMthCornerRad.Text);
			SetRowValue("CornerRadius", BottomCornerRadVal);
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
			OptShankDiaVal = ParseValue(txtMthShankDia.Text);
			SetShankRowValue("NeckRadius", OptShankDiaVal / 2.0);
			// A straight shank has one diameter, and the forms read it back from Radius.
			if (ToolShankSelectionIdx == 0)
				SetShankRowValue("Radius", OptShankDiaVal / 2.0);
		}

		private void txtMthShankLargeDia_TextChanged(object sender, EventArgs e)
		{
			OptLargeShankDiaVal = ParseValue(txtMthShankLargeDia.Text);
			if (ToolShankSelectionIdx != 0)
				SetShankRowValue("Radius", OptLargeShankDiaVal / 2.0);
		}

		private void txtMthShankTaperLength_TextChanged(object sender, EventArgs e)
		{
			OptTaperLengthVal = ParseValue(txtMthShankTaperLength.Text);
			SetShankRowValue("TaperLength", OptTaperLengthVal);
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

		private void txtMthOptTopCrnrRad_TextChanged(object sender, EventArgs e)
		{
			OptTopCornerRadVal = ParseValue(txtMthOptTopCrnrRad.Text);
			SetRowValue("TopCornerRadius", OptTopCornerRadVal);
		}

		private void txtMthOptTprAng_TextChanged(object sender, EventArgs e)
		{
			OptTaperAngleVal = ParseValue(txtMthOptTprAng.Text);
			SetRowValue("TaperAngle", OptTaperAngleVal);
		}

		private void txtMthTipDia_TextChanged(object sender, EventArgs e)
		{
			// The forms pass the tip diameter as TipRadius * 2, so it is stored halved.
			OptTipDiaVal = ParseValue(txtMthTipDia.Text);
			SetRowValue("TipRadius", OptTipDiaVal / 2.0);
		}

		private void txtMthOptNonCutCentDia_TextChanged(object sender, EventArgs e)
		{
			OptNonCuttingCenterDiaVal = ParseValue(txtMthOptNonCutCentDia.Text);
			SetRowValue("NonCuttingRadius", OptNonCuttingCenterDiaVal / 2.0);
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
			txtMthOptTopCrnrRad.Visible = HasToolOptions;
			txtMthOptTprAng.Visible = HasToolOptions;
			txtMthTipDia.Visible = HasToolOptions;
			txtMthOptNonCutCentDia.Visible = HasToolOptions;
			picToolDimImage.Visible = !HasToolOptions;
			picToolDimImageOpts.Visible = HasToolOptions;

			// An index outside 0 to 2 leaves visibility and the pictures unchanged, while the
			// fields are still refilled.
			switch (ToolShankSelectionIdx)
			{
				case 0:  //Straight Shank
					// A straight shank has a single diameter, kept in the shank diameter box.
					if (OptShankDiaVal == 0.0)
						OptShankDiaVal = OptLargeShankDiaVal;
					txtMthShankLargeDia.Visible = false;
					txtMthShankTaperLength.Visible = false;
					txtMthShankTaperAngle.Visible = false;
					txtMthDistToTransition.Visible = false;
					picToolDimImage.Image = Properties.Resources.EndMillStraightShank;
					picToolDimImageOpts.Image = Properties.Resources.EndMillStraightShankOptions;
					break;
				case 1:  //Tapered Shank
					txtMthShankLargeDia.Visible = true;
					txtMthShankTaperLength.Visible = true;
					txtMthShankTaperAngle.Visible = true;
					txtMthDistToTransition.Visible = true;
					picToolDimImage.Image = Properties.Resources.EndMillTaperShank;
					picToolDimImageOpts.Image = Properties.Resources.EndMillTaperShankOptions;
					break;
				case 2:  //Stepped Shank
					txtMthShankLargeDia.Visible = true;
					txtMthShankTaperLength.Visible = false;
					txtMthShankTaperAngle.Visible = false;
					txtMthDistToTransition.Visible = true;
					picToolDimImage.Image = Properties.Resources.EndMillStepShank;
					picToolDimImageOpts.Image = Properties.Resources.EndMillStepShankOptions;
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
			txtMthMainToolDia.Text = MainDiaVal.ToString(defNumFmt);
			txtMthCornerRad.Text = BottomCornerRadVal.ToString(defNumFmt);
			txtMthFluteLength.Text = FluteLengthVal.ToString(defNumFmt);
			txtMthOverAllLength.Text = OverallLengthVal.ToString(defNumFmt);
			txtMthShankDia.Text = OptShankDiaVal.ToString(defNumFmt);
			txtMthShankLargeDia.Text = OptLargeShankDiaVal.ToString(defNumFmt);
			txtMthShankTaperLength.Text = OptTaperLengthVal.ToString(defNumFmt);
			txtMthShankTaperAngle.Text = OptShankTaperAngleVal.ToString(defNumFmt);
			txtMthDistToTransition.Text = OptShankDistToTransitionVal.ToString(defNumFmt);
			txtMthOptTopCrnrRad.Text = OptTopCornerRadVal.ToString(defNumFmt);
			txtMthOptTprAng.Text = OptTaperAngleVal.ToString(defNumFmt);
			txtMthTipDia.Text = OptTipDiaVal.ToString(defNumFmt);
			txtMthOptNonCutCentDia.Text = OptNonCuttingCenterDiaVal.ToString(defNumFmt);
			// Setting SelectedIndex to a different value raises SelectedIndexChanged, which calls
			// SetFieldsAndImages and so this method again. Setting it to the same value does not.
			if (ToolShankSelectionIdx >= 0 && ToolShankSelectionIdx < cboToolShankSelection.Items.Count)
				cboToolShankSelection.SelectedIndex = ToolShankSelectionIdx;
		}
	}
}
