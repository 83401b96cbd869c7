/*
 * Edits the dimensions of a roundover milling tool and copies each value into the host form's tool
 * row or shank row as it is typed. Each numeric box's TextChanged handler parses its text into a
 * matching property, using 0 when parsing fails. It then writes that value under a fixed column
 * name, halving diameters into radii. The shank combo sets which optional shank boxes and which
 * dimension picture are shown, through SetFieldsAndImages, and that method then writes every
 * property back into the boxes through SetFieldValues. Those writes fire the TextChanged handlers
 * again, so setting the properties and calling SetFieldsAndImages also pushes the values to the
 * host rows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace bribeTix.Controls
{
  public partial class MillRoundoverToolCtrl : UserControl
  {
    /// <summary>
    /// Each constructor sets only one of these two references, so the other stays null; every
    /// handler checks both and writes to whichever is present, which lets the control run under
    /// either host form.
    /// </summary>
    private ToolDefForm _ToolDefForm;
    private ToolDefFormStandalone _ToolDefStandalone;
    /// <summary>
    /// Each value property holds the last number parsed from its box, or 0 after a failed parse,
    /// and is the source SetFieldValues formats back into the boxes; a host can set them and then
    /// call SetFieldsAndImages to fill the boxes.
    /// </summary>
    public double MainDia { get; set; }
    public double Radius { get; set; }
    public double RadiusHeight { get; set; }
    public double PilotDia { get; set; }
    public double FluteLength { get; set; }
    public double OverallLength { get; set; }
    public int ToolShankSelectionIdx { get; set; }
    public double OptLargeShankDia { get; set; }
    public double OptShankDia { get; set; }
    public double OptShankTaperAngle { get; set; }
    public double OptShankTaperLength { get; set; }
    public double OptShankDistToTransition { get; set; }
    public double OptNonCuttingCenterDia { get; set; }
    /// <summary>
    /// SetFieldValues uses the millimetre number format when this is 0 and the inch format for any
    /// other value.
    /// </summary>
    public int InchUnits { get; set; }
    public bool HasToolOptions { get; set; }

    public MillRoundoverToolCtrl( ToolDefForm toolDefForm )
    {
      InitializeComponent();
      _ToolDefForm = toolDefForm;
    }
    public MillRoundoverToolCtrl( ToolDefFormStandalone toolDefForm )
    {
      InitializeComponent();
      _ToolDefStandalone = toolDefForm;
    }

    private void MillRoundoverToolCtrl_Load( object sender, EventArgs e )
    {
      // The shank choices come from ShankTypeList, so ToolShankSelectionIdx and the stored
      // ShankTypeID are positions in that list.
      cboToolShankSelection.DataSource = bribeTix.UtilityClasses.ComboBoxValues.ShankTypeList();
    }

    private void txtMthOverAllLength_TextChanged( object sender, EventArgs e )
    {
      try
      {
        OverallLength = Convert.ToDouble( txtMthOverAllLength.Text );
      }
      catch
      {
        OverallLength = 0;
      }
      if( _ToolDefForm != null )
      {
        _ToolDefForm.Row[ "Length" ] = OverallLength;
      }
      if( _ToolDefStandalone != null )
      {
        _ToolDefStandalone.Row[ "Length" ] = OverallLength;
      }
    }
    
    private void txtMthMainDia_TextChanged( object sender, EventArgs e )
    {
      try
      {
        MainDia = Convert.ToDouble( txtMthMainDia.Text );
      }
      catch
      {
        MainDia = 0;
      }
      if( _ToolDefForm != null )
      {
        // The main diameter is stored halved as a radius, so a box value of 0.75 writes TipRadius
        // 0.375; the pilot and large shank diameters are halved the same way in their handlers.
        _ToolDefForm.Row[ "TipRadius" ] = MainDia / 2;
      }
      if( _ToolDefStandalone != null )
      {
        _ToolDefStandalone.Row["TipRadius"] = MainDia / 2;
      }
    }

    private void txtMthFluteLength_TextChanged( object sender, EventArgs e )
    {
      try
      {
        FluteLength = Convert.ToDouble( txtMthFluteLength.Text );
      }
      catch
      {
        FluteLength = 0;
      }
      if( _ToolDefForm != null )
      {
        _ToolDefForm.Row[ "FluteLength" ] = FluteLength;
      }
      if( _ToolDefStandalone != null )
      {
        _ToolDefStandalone.Row["FluteLength"] = FluteLength;
      }
    }

    private void txtMthShankLargeDia_TextChanged( object sender, EventArgs e )
    {
      try
      {
        OptLargeShankDia = Convert.ToDouble( txtMthShankLargeDia.Text );
      }
      catch
      {
        OptLargeShankDia = 0;
      }
      if( _ToolDefForm != null )
      {
        _ToolDefForm.ShankRow[ "Radius" ] = OptLargeShankDia / 2;
      }
      if( _ToolDefStandalone != null )
      {
        _ToolDefStandalone.ShankRow["Radius"] = OptLargeShankDia / 2;
      }
    }

    private void txtMthShankTaperLength_TextChanged( object sender, EventArgs e )
    {
      try
      {
        OptShankTaperLength = Convert.ToDouble( txtMthShankTaperLength.Text );
      }
      catch
      {
        OptShankTaperLength = 0;
      }
      if( _ToolDefForm != null )
      {
        _ToolDefForm.ShankRow[ "TaperLength" ] = OptShankTaperLength;
      }
      if( _ToolDefStandalone != null )
      {
        _ToolDefStandalone.ShankRow["TaperLength"] = OptShankTaperLength;
      }
    }

    private void txtMthShankDia_TextChanged( object sender, EventArgs e )
    {
      try
      {
        OptShankDia = Convert.ToDouble( txtMthShankDia.Text );
      }
      catch
      {
        OptShankDia = 0;
      }
      if( _ToolDefForm != null )
      {
        // The shank diameter is stored as NeckRadius, also halved. A straight shank has one
        // diameter, and the forms read it back from Radius.
        _ToolDefForm.ShankRow[ "NeckRadius" ] = OptShankDia / 2;
        if( ToolShankSelectionIdx == 0 )
          _ToolDefForm.ShankRow[ "Radius" ] = OptShankDia / 2;
      }
      if( _ToolDefStandalone != null )
      {
        _ToolDefStandalone.ShankRow["NeckRadius"] = OptShankDia / 2;
        if( ToolShankSelectionIdx == 0 )
          _ToolDefStandalone.ShankRow["Radius"] = OptShankDia / 2;
      }
    }

    private void txtMthShankTaperAngle_TextChanged( object sender, EventArgs e )
    {
      try
      {
        OptShankTaperAngle = Convert.ToDouble( txtMthShankTaperAngle.Text );
      }
      catch
      {
        OptShankTaperAngle = 0;
      }
      if( _ToolDefForm != null )
      {
        _ToolDefForm.ShankRow[ "TaperAngle" ] = OptShankTaperAngle;
      }
      if( _ToolDefStandalone != null )
      {
        _ToolDefStandalone.ShankRow["TaperAngle"] = OptShankTaperAngle;
      }
    }

    private void txtMthDistToTransition_TextChanged( object sender, EventArgs e )
    {
      try
      {
        OptShankDistToTransition = Convert.ToDouble( txtMthDistToTransition.Text );
      }
      catch
      {
        OptShankDistToTransition = 0;
      }
      if( _ToolDefForm != null )
      {
        // The transition distance is stored under NeckLength; its box is shown only for shank
        // indexes 1 and 2.
        _ToolDefForm.ShankRow[ "NeckLength" ] = OptShankDistToTransition;
      }
      if( _ToolDefStandalone != null )
      {
        _ToolDefStandalone.ShankRow["NeckLength"] = OptShankDistToTransition;
      }
    }

    private void txtMthRadius_TextChanged( object sender, EventArgs e )
    {
      try
      {
        Radius = Convert.ToDouble( txtMthRadius.Text );
      }
      catch
      {
        Radius = 0;
      }
      if( _ToolDefForm != null )
      {
        // The corner radius is written as entered, not halved, unlike the diameter boxes.
        _ToolDefForm.Row[ "InnerCornerRadius" ] = Radius;
      }
      if( _ToolDefStandalone != null )
      {
        _ToolDefStandalone.Row["InnerCornerRadius"] = Radius;
      }
    }

    private void txtMthRadiusHeight_TextChanged( object sender, EventArgs e )
    {
      try
      {
        RadiusHeight = Convert.ToDouble( txtMthRadiusHeight.Text );
      }
      catch
      {
        RadiusHeight = 0;
      }
      if( _ToolDefForm != null )
      {
        _ToolDefForm.Row[ "TipToCornerRadius" ] = RadiusHeight;
      }
      if( _ToolDefStandalone != null )
      {
        _ToolDefStandalone.Row["TipToCornerRadius"] = RadiusHeight;
      }
    }

    private void txtMthPilotDia_TextChanged( object sender, EventArgs e )
    {
      try
      {
        PilotDia = Convert.ToDouble( txtMthPilotDia.Text );
      }
      catch
      {
        PilotDia = 0;
      }
      if( _ToolDefForm != null )
      {
        _ToolDefForm.Row[ "PilotRadius" ] = PilotDia / 2;
      }
      if( _ToolDefStandalone != null )
      {
        _ToolDefStandalone.Row["PilotRadius"] = PilotDia / 2;
      }
    }

    private void cboToolShankSelection_SelectedIndexChanged( object sender, EventArgs e )
    {
      // The index is stored first because the switch in SetFieldsAndImages reads
      // ToolShankSelectionIdx, not the combo; a selection of -1 reaches the default case, leaves
      // visibility and picture unchanged, and is written to ShankTypeID as -1.
      ToolShankSelectionIdx = cboToolShankSelection.SelectedIndex;
      SetFieldsAndImages();
      if( _ToolDefForm != null )
      {
        _ToolDefForm.ShankRow[ "ShankTypeID" ] = ToolShankSelectionIdx;
      }
      if( _ToolDefStandalone != null )
      {
        _ToolDefStandalone.ShankRow["ShankTypeID"] = ToolShankSelectionIdx;
      }
    }

    /// <summary>
    /// Shows or hides the optional shank boxes for the chosen shank type and swaps the dimension
    /// picture to match, then rewrites every box from the properties.
    /// </summary>
    public void SetFieldsAndImages()
    {
      switch( ToolShankSelectionIdx )
      {
        // A straight shank has one diameter, so the large diameter is taken from the neck one.
        // This must happen before SetFieldValues, whose text write then stores it as Radius.
        case 0:
          // Straight Shank
          OptLargeShankDia = OptShankDia;
          txtMthShankTaperAngle.Visible = false;
          txtMthShankTaperLength.Visible = false;
          txtMthDistToTransition.Visible = false;
          txtMthShankLargeDia.Visible = false;
          picToolDimImage.Image = Properties.Resources.RoundOverStraightShank;
          break;
        case 1:
          // Tapered Shank
          txtMthShankTaperAngle.Visible = true;
          txtMthShankTaperLength.Visible = true;
          txtMthDistToTransition.Visible = true;
          txtMthShankLargeDia.Visible = true;
          picToolDimImage.Image = Properties.Resources.RoundOverTaperShank;
          break;
        case 2:
          // Stepped Shank
          txtMthShankTaperAngle.Visible = false;
          txtMthShankTaperLength.Visible = false;
          txtMthDistToTransition.Visible = true;
          txtMthShankLargeDia.Visible = true;
          picToolDimImage.Image = Properties.Resources.RoundOverStepShank;
          break;
        // An index outside 0 to 2 changes no visibility or picture, but SetFieldValues still runs
        // below.
        default:
          break;
      }
      SetFieldValues();
    }

    private void SetFieldValues()
    {
      // InchNumFmt is the default, so any InchUnits value other than 0 formats in inches.
      string sNumFormat = ( Properties.Resources.InchNumFmt );
      if( InchUnits == 0 )
      {
        sNumFormat = ( Properties.Resources.MMNumFmt );
      }
      // Each assignment that changes a box's text fires that box's TextChanged handler, which
      // parses the formatted text back into its property and writes it to the host row; if the
      // format shows fewer digits than the value holds, the rounded figure is what gets stored.
      txtMthRadius.Text = Radius.ToString( sNumFormat );
      txtMthRadiusHeight.Text = RadiusHeight.ToString( sNumFormat );
      txtMthPilotDia.Text = PilotDia.ToString( sNumFormat );
      txtMthDistToTransition.Text = OptShankDistToTransition.ToString( sNumFormat );
      txtMthFluteLength.Text = FluteLength.ToString( sNumFormat );
      txtMthMainDia.Text = MainDia.ToString( sNumFormat );
      txtMthOverAllLength.Text = OverallLength.ToString( sNumFormat );
      // This runs after the straight-shank copy above, so both shank boxes show the same diameter
      // in that case.
      txtMthShankDia.Text = OptShankDia.ToString( sNumFormat );
      txtMthShankLargeDia.Text = OptLargeShankDia.ToString( sNumFormat );
      txtMthShankTaperAngle.Text = OptShankTaperAngle.ToString( sNumFormat );
      txtMthShankTaperLength.Text = OptShankTaperLength.ToString( sNumFormat );
      // The combo is set last to re-select the stored index; if that differs from the current
      // selection, the selection handler runs and calls SetFieldsAndImages again.
      cboToolShankSelection.SelectedIndex = ToolShankSelectionIdx;
    }
  }
}
