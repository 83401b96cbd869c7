/*
 * Edits the dimensions of a bore-mill tool and writes each value into the data rows of whichever
 * tool-definition form created the control. Each text box's TextChanged handler parses its text,
 * stores the number in a public property, and copies it into the form's Row or, for shank fields,
 * its ShankRow. Choosing a shank type shows the matching boxes and picture, then SetFieldValues
 * writes every property back into its box. Those assignments run the same handlers, so the rows
 * follow the properties.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace bribeTix.Controls
{
	public partial class MillBoreCtrl : UserControl
	{
		/// <summary>
		/// Only one of these two is set, by whichever constructor ran. Every handler null-checks
		/// both, so the same code serves either form type.
		/// </summary>
		private ToolDefForm _ToolDefForm;
		private ToolDefFormStandalone _ToolDefStandalone;

		/// <summary>
		/// Each value property mirrors one text box: its handler sets it from the text, and
		/// SetFieldValues formats it back into the box.
		/// </summary>
		public double BoreDia { get; set; }
		public double TipDist { get; set; }
		public double OverallLengthVal { get; set; }
		/// <summary>
		/// Index into the three combo items: 0 straight, 1 tapered, 2 stepped. It is also stored as
		/// ShankTypeID, and the shank-diameter handler tests it for 0.
		/// </summary>
		public int ToolShankSelectionIdx { get; set; }

		public double OptLargeShankDiaVal { get; set; }
		public double ShankDiaVal { get; set; }
		public double OptShankTaperAngleVal { get; set; }
		public double OptShankTaperLengthVal { get; set; }
		public double OptShankDistToTransitionVal { get; set; }
		/// <summary>
		/// Zero selects the millimetre number format in SetFieldValues. Any other value keeps the
		/// inch format.
		/// </summary>
		public int InchUnits { get; set; }
		public bool HasToolOptions { get; set; }
		public MillBoreCtrl(ToolDefForm toolDefForm)
		{
			InitializeComponent();
			_ToolDefForm = toolDefForm;
		}

		public MillBoreCtrl(ToolDefFormStandalone toolDefForm)
		{
			InitializeComponent();
			_ToolDefStandalone = toolDefForm;
		}

		private void txtMthOverAllLength_TextChanged(object sender, EventArgs e)
		{
			try
			{
				OverallLengthVal = Convert.ToDouble(txtMthOverAllLength.Text);
			}
			catch
			{
				OverallLengthVal = 0.0;
			}
			if(_ToolDefForm != null)
				_ToolDefForm.Row["Length"] = OverallLengthVal;
			if (_ToolDefStandalone != null)
				_ToolDefStandalone.Row["Length"] = OverallLengthVal;
		}

		/// <summary>
		/// The bore diameter is stored in Diameter as entered, not halved like the shank diameters.
		/// </summary>
		private void txtMthBoreDia_TextChanged(object sender, EventArgs e)
		{
			try
			{
				BoreDia = Convert.ToDouble(txtMthBoreDia.Text);
			}
			catch
			{
				BoreDia = 0.0;
			}
			if (_ToolDefForm != null)
				_ToolDefForm.Row["Diameter"] = BoreDia;
			if (_ToolDefStandalone != null)
				_ToolDefStandalone.Row["Diameter"] = BoreDia;
		}

		private void txtMthShankDia_TextChanged(object sender, EventArgs e)
		{
			try
			{
				ShankDiaVal = Convert.ToDouble(txtMthShankDia.Text);
			}
			catch
			{
				ShankDiaVal = 0.0;
			}
			// The shank record holds radii, so each entered diameter is halved, e.g. a diameter of
			// 12 is stored as 6. A straight shank has one diameter, and the forms read it back
			// from Radius.
			if (_ToolDefForm != null && _ToolDefForm.ShankRow != null)
			{
				_ToolDefForm.ShankRow["NeckRadius"] = ShankDiaVal / 2.0;
				if (ToolShankSelectionIdx == 0)
					_ToolDefForm.ShankRow["Radius"] = ShankDiaVal / 2.0;
			}
			if (_ToolDefStandalone != null && _ToolDefStandalone.ShankRow != null)
			{
				_ToolDefStandalone.ShankRow["NeckRadius"] = ShankDiaVal / 2.0;
				if (ToolShankSelectionIdx == 0)
					_ToolDefStandalone.ShankRow["Radius"] = ShankDiaVal / 2.0;
			}
		}

		/// <summary>
		/// The tip distance goes into the main row's NonCuttingLength, not the shank row.
		/// </summary>
		private void txtMthTipDist_TextChanged(object sender, EventArgs e)
		{
			try
			{
				TipDist = Convert.ToDouble(txtMthTipDist.Text);
			}
			catch
			{
				TipDist = 0.0;
			}
			if (_ToolDefForm != null && _ToolDefForm.Row != null)
				_ToolDefForm.Row["NonCuttingLength"] = TipDist;
			if (_ToolDefStandalone != null && _ToolDefStandalone.Row != null)
				_ToolDefStandalone.Row["NonCuttingLength"] = TipDist;
		}

		/// <summary>
		/// Also writes Radius, halved. SetFieldValues fills this box after the shank-diameter box,
		/// so this write is the last to set Radius.
		/// </summary>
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
			if (_ToolDefForm != null && _ToolDefForm.ShankRow != null)
				_ToolDefForm.ShankRow["Radius"] = OptLargeShankDiaVal / 2.0;
			if (_ToolDefStandalone != null && _ToolDefStandalone.ShankRow != null)
				_ToolDefStandalone.ShankRow["Radius"] = OptLargeShankDiaVal / 2.0;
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
			if (_ToolDefForm != null && _ToolDefForm.ShankRow != null)
				_ToolDefForm.ShankRow["TaperLength"] = OptShankTaperLengthVal;
			if (_ToolDefStandalone != null && _ToolDefStandalone.ShankRow != null)
				_ToolDefStandalone.ShankRow["TaperLength"] = OptShankTaperLengthVal;
		}

		private void txtMthShankTaperAngle_TextChanged(object sender, EventArgs e)
		{
			try
			{
				OptShankTaperAngleVal = Convert.ToDouble(txtMthShankTaperAngle.Text);
			}
			catch
			{
				OptShankTaperAngleVal = 0.0;
			}
			if (_ToolDefForm != null && _ToolDefForm.ShankRow != null)
				_ToolDefForm.ShankRow["TaperAngle"] = OptShankTaperAngleVal;
			if (_ToolDefStandalone != null && _ToolDefStandalone.ShankRow != null)
				_ToolDefStandalone.ShankRow["TaperAngle"] = OptShankTaperAngleVal;
		}

		/// <summary>
		/// Stored as NeckLength. Both tapered and stepped shanks show this box.
		/// </summary>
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
			if (_ToolDefForm != null && _ToolDefForm.ShankRow != null)
				_ToolDefForm.ShankRow["NeckLength"] = OptShankDistToTransitionVal;
			if (_ToolDefStandalone != null && _ToolDefStandalone.ShankRow != null)
				_ToolDefStandalone.ShankRow["NeckLength"] = OptShankDistToTransitionVal;
		}

		/// <summary>
		/// The index is stored before SetFieldsAndImages runs. That way SetFieldValues restores the
		/// same selection, and the shank-diameter handler it triggers already sees the new shank
		/// type.
		/// </summary>
		private void cboToolShankSelection_SelectedIndexChanged(object sender, EventArgs e)
		{
			ToolShankSelectionIdx = cboToolShankSelection.SelectedIndex;
			SetFieldsAndImages();
			if (_ToolDefForm != null && _ToolDefForm.ShankRow != null)
				_ToolDefForm.ShankRow["ShankTypeID"] = ToolShankSelectionIdx;
			if (_ToolDefStandalone != null && _ToolDefStandalone.ShankRow != null)
				_ToolDefStandalone.ShankRow["ShankTypeID"] = ToolShankSelectionIdx;
		}

		/// <summary>
		/// Any index other than 0, 1 or 2, such as -1 when nothing is selected, leaves visibility
		/// and image unchanged but still rewrites every field.
		/// </summary>
		public void SetFieldsAndImages()
		{
			switch (cboToolShankSelection.SelectedIndex)
			{
				case 0:
					// For a straight shank the hidden large diameter takes the shank-diameter value,
					// and SetFieldValues then puts it into the large-diameter box. That sets Radius
					// to half of it, e.g. a shank diameter of 0.5 gives a Radius of 0.25.
					OptLargeShankDiaVal = ShankDiaVal;
					txtMthShankTaperAngle.Visible = false;
					txtMthShankTaperLength.Visible = false;
					txtMthDistToTransition.Visible = false;
					// No Large shank for Straight Shank
					txtMthShankLargeDia.Visible = false;
					picToolDimImage.Visible = true;
					picToolDimImage.Image = Properties.Resources.BoreStraightShank;
					break;
				case 1:  //Tapered Shank
					txtMthShankTaperAngle.Visible = true;
					txtMthShankTaperLength.Visible = true;
					txtMthDistToTransition.Visible = true;
					txtMthShankLargeDia.Visible = true;
					picToolDimImage.Visible = true;
					picToolDimImage.Image = Properties.Resources.BoreTaperShank;
					break;
				case 2:  //Stepped Shank
					txtMthShankTaperAngle.Visible = false;
					txtMthShankTaperLength.Visible = false;
					txtMthDistToTransition.Visible = true;
					txtMthShankLargeDia.Visible = true;
					picToolDimImage.Visible = true;
					picToolDimImage.Image = Properties.Resources.BoreStepShank;
					break;
			}
			// Runs for every case, so hidden boxes are refilled too and their rows stay written.
			SetFieldValues();
		}

		private void SetFieldValues()
		{
			string defNumFmt = Properties.Resources.InchNumFmt;
			if (InchUnits == 0)
				defNumFmt = Properties.Resources.MMNumFmt;
			// Each assignment can raise that box's TextChanged. The handler then re-parses the
			// formatted text into the property and the row, so stored values take the precision of
			// the format.
			txtMthShankDia.Text = ShankDiaVal.ToString(defNumFmt);
			txtMthTipDist.Text = TipDist.ToString(defNumFmt);
			txtMthOverAllLength.Text = OverallLengthVal.ToString(defNumFmt);
			txtMthShankLargeDia.Text = OptLargeShankDiaVal.ToString(defNumFmt);
			txtMthShankTaperAngle.Text = OptShankTaperAngleVal.ToString(defNumFmt);
			txtMthShankTaperLength.Text = OptShankTaperLengthVal.ToString(defNumFmt);
			txtMthDistToTransition.Text = OptShankDistToTransitionVal.ToString(defNumFmt);
			txtMthBoreDia.Text = BoreDia.ToString(defNumFmt);
			// Setting the index raises SelectedIndexChanged only if it differs from the current
			// one. That reruns SetFieldsAndImages once, and the second pass sets the same index
			// and stops.
			cboToolShankSelection.SelectedIndex = ToolShankSelectionIdx;
		}
	}
}
