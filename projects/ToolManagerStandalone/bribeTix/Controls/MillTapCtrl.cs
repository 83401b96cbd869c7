/*
 * A WinForms panel for editing a tap's dimensions. Each text box parses its text into a public
 * property, falling back to a default when the text does not parse, and writes the value into the
 * data row of whichever host form the constructor received. Shank values go to that host's
 * ShankRow, and only when it exists. The shank-style combo picks which shank boxes are visible and
 * which picture is shown, then rewrites every box from the properties. Because each rewrite fires
 * that box's handler again, properties a host sets reach the boxes and rows only once
 * SetFieldsAndImages runs.
 */
using System;
using System.Windows.Forms;
using LORLEVEX.Controls.Library;
using bribeTix.Properties;
using bribeTix.UtilityClasses;

namespace bribeTix.Controls
{
  /// <summary>
  /// Exactly one of the two host fields is non-null, chosen by the constructor, and every handler
  /// tests both before writing.
  /// </summary>
  public class MillTapCtrl : UserControl
  {
    /// <summary>
    /// Set only by the ToolDefForm constructor and null otherwise.
    /// </summary>
    private ToolDefForm _ToolDefForm;
    /// <summary>
    /// Set only by the ToolDefFormStandalone constructor and null otherwise.
    /// </summary>
    private ToolDefFormStandalone _ToolDefStandalone;
    private System.ComponentModel.IContainer components;
    public PictureBox picToolDimImage;
    public MathTextBox txtMthTapDia;
    public MathTextBox txtMthThdPitch;
    public MathTextBox txtMthThdTpi;
    public ComboBox cboToolShankSelection;
    public MathTextBox txtMthOverAllLength;
    public MathTextBox txtMthFluteLength;
    public MathTextBox txtMthDistToTransition;
    public MathTextBox txtMthShankLargeDia;
    public MathTextBox txtMthShankTaperLength;
    public MathTextBox txtMthShankTaperAngle;
    public MathTextBox txtMthTipAng;
    public MathTextBox txtMthTipLen;

    #region Public Properties

    /// <summary>
    /// Last parsed tap diameter, or 0 when the text does not parse. The diameter handler also
    /// derives the row's Radius from it.
    /// </summary>
    public double TapDia
    {
      get;
      set;
    } = 0;

    public double TipLength
    {
      get;
      set;
    } = 0;

    public double FluteLengthVal
    {
      get;
      set;
    } = 0;

    public double OverallLengthVal
    {
      get;
      set;
    } = 0;

    /// <summary>
    /// Holds a combo index that is written to ShankRow as ShankTypeID.
    /// </summary>
    public int ToolShankSelectionIdx
    {
      get;
      set;
    } = 0;

    public double OptLargeShankDiaVal
    {
      get;
      set;
    } = 0;

    public double ShankDiaVal
    {
      get;
      set;
    } = 0;

    public double OptShankTaperAngleVal
    {
      get;
      set;
    } = 0;

    public double OptShankTaperLengthVal
    {
      get;
      set;
    } = 0;

    public double OptShankDistToTransitionVal
    {
      get;
      set;
    } = 0;

    public int InchUnits
    {
      get;
      set;
    } = 0;

    /// <summary>
    /// Starts at 180 and is also the value used when the tip angle text does not parse.
    /// </summary>
    public double TipAngle
    {
      get;
      set;
    } = 180;

    /// <summary>
    /// Starts at 1 and falls back to 1 on bad text, unlike the length values, which fall back to 0.
    /// </summary>
    public double ThdPitch
    {
      get;
      set;
    } = 1;

    /// <summary>
    /// Held as a double, but its handler assigns only a whole parsed count or 1.
    /// </summary>
    public double ThdTpi
    {
      get;
      set;
    } = 1;
    #endregion

    public bool HasToolOptions
    {
      get;
      set;
    } = false;

    /// <summary>
    /// Hosted by the tool definition form. Edits are written straight into its Row as they are
    /// typed.
    /// </summary>
    public MillTapCtrl(ToolDefForm toolDefForm)
    {
      this.InitializeComponent();
      this._ToolDefForm = toolDefForm;
    }
    /// <summary>
    /// Same panel hosted by the standalone form. Edits go into that form's Row instead.
    /// </summary>
    public MillTapCtrl(ToolDefFormStandalone toolDefForm)
    {
      this.InitializeComponent();
      this._ToolDefStandalone = toolDefForm;
    }
    private void txtMthTipAng_TextChanged(object sender, EventArgs e)
    {
      try { TipAngle = Convert.ToDouble(this.txtMthTipAng.Text); }
      catch { TipAngle = 180; }

      // Only one owner form is ever set, depending on the constructor used, so at most one of
      // these writes happens.
      if (_ToolDefForm != null) { _ToolDefForm.Row["TipAngle"] = TipAngle; }
      if (_ToolDefStandalone != null) { _ToolDefStandalone.Row["TipAngle"] = TipAngle; }
    }
    /// <summary>
    /// Empty or unparsable text stores 0 in NonCuttingLength, replacing any earlier value rather
    /// than leaving it.
    /// </summary>
    private void txtMthTipLen_TextChanged(object sender, EventArgs e)
    {
      try { TipLength = Convert.ToDouble(this.txtMthTipLen.Text); }
      catch { TipLength = 0; }

      if (_ToolDefForm != null) { _ToolDefForm.Row["NonCuttingLength"] = TipLength; }
      if (_ToolDefStandalone != null) { _ToolDefStandalone.Row["NonCuttingLength"] = TipLength; }
    }
    private void txtMthThdTpi_TextChanged(object sender, EventArgs e)
    {
      // Text that is not a whole number makes Convert.ToInt32 throw, so the count falls back to 1,
      // as it does for empty text.
      try { ThdTpi = Convert.ToInt32(this.txtMthThdTpi.Text); }
      catch { ThdTpi = 1; }

      // ThdTpi is whole at this point, either the parsed count or 1, so the cast drops nothing.
      // For text "20" the row gets 20.
      if (_ToolDefForm != null) { _ToolDefForm.Row["ThreadsPerInch"] = (int)ThdTpi; }
      if (_ToolDefStandalone != null) { _ToolDefStandalone.Row["ThreadsPerInch"] = (int)ThdTpi; }
    }
    /// <summary>
    /// Pitch uses the same parse-then-write pattern as the other boxes, with 1 as the fallback.
    /// </summary>
    private void txtMthThdPitch_TextChanged(object sender, EventArgs e)
    {
      try { ThdPitch = Convert.ToDouble(this.txtMthThdPitch.Text); }
      catch { ThdPitch = 1; }

      if (_ToolDefForm != null) { _ToolDefForm.Row["Pitch"] = ThdPitch; }
      if (_ToolDefStandalone != null) { _ToolDefStandalone.Row["Pitch"] = ThdPitch; }
    }
    /// <summary>
    /// The overall length is stored in the row's Length column, and bad text writes 0.
    /// </summary>
    private void txtMthOverAllLength_TextChanged(object sender, EventArgs e)
    {
      try { OverallLengthVal = Convert.ToDouble(this.txtMthOverAllLength.Text); } catch { OverallLengthVal = 0; }
      if (_ToolDefForm != null) { _ToolDefForm.Row["Length"] = OverallLengthVal; }
      if (_ToolDefStandalone != null) { _ToolDefStandalone.Row["Length"] = OverallLengthVal; }
    }
    private void txtMthMainTapDia_TextChanged(object sender, System.EventArgs e)
    {
      try { this.TapDia = Convert.ToDouble(this.txtMthTapDia.Text); } catch { this.TapDia = 0; }
      // Radius is derived as half the diameter, so a diameter of 0.5 stores a radius of 0.25.
      if (_ToolDefForm != null) { _ToolDefForm.Row["Diameter"] = TapDia; _ToolDefForm.Row["Radius"] = TapDia / 2; }
      if (_ToolDefStandalone != null) { _ToolDefStandalone.Row["Diameter"] = TapDia; _ToolDefStandalone.Row["Radius"] = TapDia / 2; }
    }
    private void txtMthFluteLength_TextChanged(object sender, System.EventArgs e)
    {
      try { this.FluteLengthVal = Convert.ToDouble(this.txtMthFluteLength.Text); } catch { this.FluteLengthVal = 0; }
      if (_ToolDefForm != null) { _ToolDefForm.Row["FluteLength"] = FluteLengthVal; }
      if (_ToolDefStandalone != null) { _ToolDefStandalone.Row["FluteLength"] = FluteLengthVal; }
    }
    /// <summary>
    /// This box and the three after it write only to the shank record and never to the main Row.
    /// </summary>
    private void txtMthShankLargeDia_TextChanged(object sender, EventArgs e)
    {
      try { this.OptLargeShankDiaVal = Convert.ToDouble(this.txtMthShankLargeDia.Text); } catch { this.OptLargeShankDiaVal = 0; }
      // Shank values are written only when the owning form has a shank row. Otherwise the value
      // stays only in the property. The shank record holds radii, so half the diameter is stored.
      if (_ToolDefForm?.ShankRow != null) { _ToolDefForm.ShankRow["Radius"] = OptLargeShankDiaVal / 2; }
      if (_ToolDefStandalone?.ShankRow != null) { _ToolDefStandalone.ShankRow["Radius"] = OptLargeShankDiaVal / 2; }
    }
    /// <summary>
    /// The box is hidden for the straight and stepped styles, but SetFieldValues still rewrites it,
    /// so its handler can write TaperLength while it is hidden.
    /// </summary>
    private void txtMthShankTaperLength_TextChanged(object sender, EventArgs e)
    {
      try { this.OptShankTaperLengthVal = Convert.ToDouble(this.txtMthShankTaperLength.Text); } catch { this.OptShankTaperLengthVal = 0; }
      if (_ToolDefForm?.ShankRow != null) { _ToolDefForm.ShankRow["TaperLength"] = OptShankTaperLengthVal; }
      if (_ToolDefStandalone?.ShankRow != null) { _ToolDefStandalone.ShankRow["TaperLength"] = OptShankTaperLengthVal; }
    }
    /// <summary>
    /// The angle is formatted with the same inch or millimetre number format as the lengths when
    /// SetFieldValues rewrites it.
    /// </summary>
    private void txtMthShankTaperAngle_TextChanged(object sender, EventArgs e)
    {
      try
      {
        this.OptShankTaperAngleVal = Convert.ToDouble(this.txtMthShankTaperAngle.Text);
      }
      catch
      {
        this.OptShankTaperAngleVal = 0;
      }
      if (_ToolDefForm?.ShankRow != null) { _ToolDefForm.ShankRow["TaperAngle"] = OptShankTaperAngleVal; }
      if (_ToolDefStandalone?.ShankRow != null) { _ToolDefStandalone.ShankRow["TaperAngle"] = OptShankTaperAngleVal; }
    }
    /// <summary>
    /// The distance-to-transition value is stored in the shank record's NeckLength column.
    /// </summary>
    private void txtMthDistToTransition_TextChanged(object sender, EventArgs e)
    {
      try { this.OptShankDistToTransitionVal = Convert.ToDouble(this.txtMthDistToTransition.Text); } catch { this.OptShankDistToTransitionVal = 0; }
      if (_ToolDefForm?.ShankRow != null) { _ToolDefForm.ShankRow["NeckLength"] = OptShankDistToTransitionVal; }
      if (_ToolDefStandalone?.ShankRow != null) { _ToolDefStandalone.ShankRow["NeckLength"] = OptShankDistToTransitionVal; }
    }
    private void cboToolShankSelection_SelectedIndexChanged(object sender, EventArgs e)
    {
      // This replaces whatever a host stored in the property, so a -99 placeholder becomes the
      // real index once the selection changes.
      ToolShankSelectionIdx = cboToolShankSelection.SelectedIndex;
      // This runs before ShankTypeID is stored, so the shank boxes are refilled and written to
      // ShankRow ahead of the type id.
      SetFieldsAndImages();
      // The raw combo index is stored. When the nested pass from SetFieldValues has already
      // written the same index, this write repeats it.
      if (_ToolDefForm?.ShankRow != null) { _ToolDefForm.ShankRow["ShankTypeID"] = ToolShankSelectionIdx; }
      if (_ToolDefStandalone?.ShankRow != null) { _ToolDefStandalone.ShankRow["ShankTypeID"] = ToolShankSelectionIdx; }
    }
    /// <summary>
    /// Public, so a host can call it after filling the properties and InchUnits to push them into
    /// the boxes and, through the handlers, into the rows.
    /// </summary>
    public void SetFieldsAndImages()
    {
      // An index outside 0 to 2, such as -1 with no selection, leaves visibility and picture as
      // they were but still refreshes the values.
      switch (cboToolShankSelection.SelectedIndex)
      {
        // The straight style hides all four shank boxes, leaving only the tap, tip and thread
        // values editable.
        case (0):
          this.txtMthShankTaperAngle.Visible = false;
          this.txtMthShankTaperLength.Visible = false;
          this.txtMthDistToTransition.Visible = false;
          this.txtMthShankLargeDia.Visible = false;
          this.picToolDimImage.Visible = true;
          this.picToolDimImage.Image = Resources.TapStraightShank;
          break;
        // The style at index 1 shows all four shank boxes together with the taper picture.
        case (1):
          this.txtMthShankTaperAngle.Visible = true;
          this.txtMthShankTaperLength.Visible = true;
          this.txtMthDistToTransition.Visible = true;
          this.txtMthShankLargeDia.Visible = true;
          this.picToolDimImage.Visible = true;
          this.picToolDimImage.Image = Resources.TapTaperShank;
          break;
        // The style at index 2 shows only the distance to transition and large diameter, with the
        // step picture.
        case (2):
          this.txtMthShankTaperAngle.Visible = false;
          this.txtMthShankTaperLength.Visible = false;
          this.txtMthDistToTransition.Visible = true;
          this.txtMthShankLargeDia.Visible = true;
          this.picToolDimImage.Visible = true;
          this.picToolDimImage.Image = Resources.TapStepShank;
          break;
      }
      // Writing each Text below fires that box's TextChanged handler. Every value therefore goes
      // back through parsing and is stored in the row as the formatted text, rounded to the chosen
      // format.
      SetFieldValues();
    }
    private void SetFieldValues()
    {
      // Inch format is used unless InchUnits is 0, which selects the millimetre format.
      string fmt = Resources.InchNumFmt;

      if (InchUnits == 0) { fmt = Resources.MMNumFmt; }   // mm

      // Each assignment runs its handler at once, so the properties are re-parsed from the
      // formatted text one box at a time in this order.
      this.txtMthTapDia.Text = TapDia.ToString(fmt);
      this.txtMthFluteLength.Text = FluteLengthVal.ToString(fmt);
      this.txtMthOverAllLength.Text = OverallLengthVal.ToString(fmt);
      this.txtMthShankLargeDia.Text = OptLargeShankDiaVal.ToString(fmt);
      this.txtMthShankTaperAngle.Text = OptShankTaperAngleVal.ToString(fmt); ;
      this.txtMthShankTaperLength.Text = OptShankTaperLengthVal.ToString(fmt);
      this.txtMthDistToTransition.Text = OptShankDistToTransitionVal.ToString(fmt);
      this.txtMthTipAng.Text = TipAngle.ToString(fmt);
      this.txtMthTipLen.Text = TipLength.ToString(fmt);
      this.txtMthThdPitch.Text = ThdPitch.ToString(fmt);
      this.txtMthThdTpi.Text = ThdTpi.ToString(fmt);

      // A stored index of -99 is shown as the first shank style. When this assignment changes the
      // index, the handler runs again and re-enters SetFieldsAndImages once. The second pass sets
      // the same index, which raises no event, so the loop stops.
      this.cboToolShankSelection.SelectedIndex = ToolShankSelectionIdx == -99 ? 0 : ToolShankSelectionIdx;
    }

    /// <summary>
    /// Load is raised once, before the control is first shown. The shank-type list from
    /// ComboBoxValues is therefore in place before a user can pick from the combo.
    /// </summary>
    private void MillTapCtrl_Load(object sender, System.EventArgs e)
    {
      // Assigning a DataSource replaces the items added in the designer and can change
      // SelectedIndex, which fires the selection handler.
      this.cboToolShankSelection.DataSource = ComboBoxValues.ShankTypeList();
    }
    /// <summary>
    /// Disposes the designer container when disposing is true and it exists, then lets the base
    /// control release its child controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Each box's Text is set before its TextChanged handler is attached, so the placeholder texts
    /// never reach the properties or the rows. The combo's three designer items last only until
    /// Load assigns a DataSource.
    /// </summary>
    private void InitializeComponent()
    {
      this.txtMthTapDia = new LORLEVEX.Controls.Library.MathTextBox();
      this.cboToolShankSelection = new System.Windows.Forms.ComboBox();
      this.txtMthOverAllLength = new LORLEVEX.Controls.Library.MathTextBox();
      this.txtMthFluteLength = new LORLEVEX.Controls.Library.MathTextBox();
      this.txtMthDistToTransition = new LORLEVEX.Controls.Library.MathTextBox();
      this.txtMthShankLargeDia = new LORLEVEX.Controls.Library.MathTextBox();
      this.txtMthShankTaperLength = new LORLEVEX.Controls.Library.MathTextBox();
      this.txtMthShankTaperAngle = new LORLEVEX.Controls.Library.MathTextBox();
      this.txtMthTipAng = new LORLEVEX.Controls.Library.MathTextBox();
      this.picToolDimImage = new System.Windows.Forms.PictureBox();
      this.txtMthThdPitch = new LORLEVEX.Controls.Library.MathTextBox();
      this.txtMthTipLen = new LORLEVEX.Controls.Library.MathTextBox();
      this.txtMthThdTpi = new LORLEVEX.Controls.Library.MathTextBox();
      ((System.ComponentModel.ISupportInitialize)(this.picToolDimImage)).BeginInit();
      this.SuspendLayout();
      // 
      // txtMthTapDia
      // 
      this.txtMthTapDia.CalculateOnLeave = true;
      this.txtMthTapDia.Cue = "";
      this.txtMthTapDia.DecimalPlaces = 4;
      this.txtMthTapDia.ErrorForeColor = System.Drawing.Color.Black;
      this.txtMthTapDia.ForeColor = System.Drawing.Color.Black;
      this.txtMthTapDia.Location = new System.Drawing.Point(6, 101);
      this.txtMthTapDia.Name = "txtMthTapDia";
      this.txtMthTapDia.Size = new System.Drawing.Size(63, 20);
      this.txtMthTapDia.TabIndex = 58;
      this.txtMthTapDia.Text = "TapDia";
      this.txtMthTapDia.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
      this.txtMthTapDia.TextChanged += new System.EventHandler(this.txtMthMainTapDia_TextChanged);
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
      this.txtMthFluteLength.Location = new System.Drawing.Point(209, 175);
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
      this.picToolDimImage.Image = global::bribeTix.Properties.Resources.TapTaperShank;
      this.picToolDimImage.Location = new System.Drawing.Point(64, 30);
      this.picToolDimImage.Margin = new System.Windows.Forms.Padding(0);
      this.picToolDimImage.Name = "picToolDimImage";
      this.picToolDimImage.Size = new System.Drawing.Size(150, 221);
      this.picToolDimImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.picToolDimImage.TabIndex = 41;
      this.picToolDimImage.TabStop = false;
      // 
      // txtMthThdPitch
      // 
      this.txtMthThdPitch.CalculateOnLeave = true;
      this.txtMthThdPitch.Cue = "";
      this.txtMthThdPitch.DecimalPlaces = 4;
      this.txtMthThdPitch.ErrorForeColor = System.Drawing.Color.Black;
      this.txtMthThdPitch.ForeColor = System.Drawing.Color.Black;
      this.txtMthThdPitch.Location = new System.Drawing.Point(6, 157);
      this.txtMthThdPitch.Name = "txtMthThdPitch";
      this.txtMthThdPitch.Size = new System.Drawing.Size(63, 20);
      this.txtMthThdPitch.TabIndex = 58;
      this.txtMthThdPitch.Text = "ThdPitch";
      this.txtMthThdPitch.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
      this.txtMthThdPitch.TextChanged += new System.EventHandler(this.txtMthThdPitch_TextChanged);
      // 
      // txtMthTipLen
      // 
      this.txtMthTipLen.CalculateOnLeave = true;
      this.txtMthTipLen.Cue = "";
      this.txtMthTipLen.DecimalPlaces = 4;
      this.txtMthTipLen.ErrorForeColor = System.Drawing.Color.Black;
      this.txtMthTipLen.ForeColor = System.Drawing.Color.Black;
      this.txtMthTipLen.Location = new System.Drawing.Point(138, 250);
      this.txtMthTipLen.Name = "txtMthTipLen";
      this.txtMthTipLen.Size = new System.Drawing.Size(62, 20);
      this.txtMthTipLen.TabIndex = 77;
      this.txtMthTipLen.Text = "TipLen";
      this.txtMthTipLen.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
      this.txtMthTipLen.TextChanged += new System.EventHandler(this.txtMthTipLen_TextChanged);
      // 
      // txtMthThdTpi
      // 
      this.txtMthThdTpi.CalculateOnLeave = true;
      this.txtMthThdTpi.Cue = "";
      this.txtMthThdTpi.DecimalPlaces = 4;
      this.txtMthThdTpi.ErrorForeColor = System.Drawing.Color.Black;
      this.txtMthThdTpi.ForeColor = System.Drawing.Color.Black;
      this.txtMthThdTpi.Location = new System.Drawing.Point(6, 254);
      this.txtMthThdTpi.Name = "txtMthThdTpi";
      this.txtMthThdTpi.Size = new System.Drawing.Size(63, 20);
      this.txtMthThdTpi.TabIndex = 58;
      this.txtMthThdTpi.Text = "ThdTpi";
      this.txtMthThdTpi.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
      this.txtMthThdTpi.TextChanged += new System.EventHandler(this.txtMthThdTpi_TextChanged);
      // 
      // MillTapCtrl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoSize = true;
      this.Controls.Add(this.txtMthTipLen);
      this.Controls.Add(this.txtMthDistToTransition);
      this.Controls.Add(this.txtMthShankTaperAngle);
      this.Controls.Add(this.txtMthTipAng);
      this.Controls.Add(this.txtMthShankTaperLength);
      this.Controls.Add(this.txtMthOverAllLength);
      this.Controls.Add(this.txtMthFluteLength);
      this.Controls.Add(this.txtMthShankLargeDia);
      this.Controls.Add(this.cboToolShankSelection);
      this.Controls.Add(this.txtMthThdTpi);
      this.Controls.Add(this.txtMthThdPitch);
      this.Controls.Add(this.txtMthTapDia);
      this.Controls.Add(this.picToolDimImage);
      this.Name = "MillTapCtrl";
      this.Size = new System.Drawing.Size(278, 340);
      this.Load += new System.EventHandler(this.MillTapCtrl_Load);
      ((System.ComponentModel.ISupportInitialize)(this.picToolDimImage)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
  }
}
