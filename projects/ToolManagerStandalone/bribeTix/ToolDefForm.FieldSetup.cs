/*
 * Fills a tool definition form from values already held in the form's fields and from a database
 * row. LoadBroachingToolData copies the broaching columns of Row into fields, using a default
 * wherever a column holds DBNull. InitializeFields puts the shared values into the combo boxes and
 * text boxes, and selects the holder type from a list that depends on the tool class.
 * SetToolImageAndFields then switches on ToolTypeID to set the window title and call one per-type
 * method. That method copies geometry into a dedicated control and finishes with that control's
 * SetFieldsAndImages. All of these methods only read and write the partial class's shared fields,
 * so those fields must be filled before the methods run.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using LORLEVEX.Controls.Library;

using JalnoVia.IntermediateTooling;
using JalnoVia.ManagedUI;

using TMiQLicenseVerifier;


using ListViewItem = System.Windows.Forms.ListViewItem;

namespace bribeTix
{
  public partial class ToolDefForm : ManagedForm
  {
    /// <summary>
    /// Reads each broaching column by name and stores it in its own field. A DBNull value becomes
    /// 0, 0.0, false or an empty string, by the field's type. A column name here must match the
    /// row's column name exactly, spelling included, so renaming one on either side breaks the
    /// lookup. Non-null values go through Convert. A value that cannot be converted, such as
    /// non-numeric text for Convert.ToInt32, throws, and the fields after it are left unset.
    /// </summary>
    void LoadBroachingToolData()
    {
      // Convert.ToBoolean treats any non-zero number as true, so a stored 1 or 2 both give a
      // linear broach.
      BroachIsLinear = Row["IsLinear"] != DBNull.Value ? Convert.ToBoolean(Row["IsLinear"]) : false;
      ToolSelectedDirection = Row["SelectedOrientation"] != DBNull.Value ? Convert.ToInt32(Row["SelectedOrientation"]) : 0;
      BroachToolHolderTypeID = Row["BroachToolHolderTypeID"] != DBNull.Value ? Convert.ToInt32(Row["BroachToolHolderTypeID"]) : 0;
      // These three column names are spelled as they stand in the row ("Lenght"). Correcting the
      // spelling here alone would make the lookup miss.
      BroachOverallLength = Row["TotalLenght"] != DBNull.Value ? Convert.ToDouble(Row["TotalLenght"]) : 0.0;
      BroachCutLength = Row["CutLenght"] != DBNull.Value ? Convert.ToDouble(Row["CutLenght"]) : 0.0;
      BroachShankDia = Row["ShankDiameter"] != DBNull.Value ? Convert.ToDouble(Row["ShankDiameter"]) : 0.0;
      BroachHeight = Row["Height"] != DBNull.Value ? Convert.ToDouble(Row["Height"]) : 0.0;
      BroachWidth = Row["BroachingWidth"] != DBNull.Value ? Convert.ToDouble(Row["BroachingWidth"]) : 0.0;
      BroachDia = Row["BroachingDiameter"] != DBNull.Value ? Convert.ToDouble(Row["BroachingDiameter"]) : 0.0;
      BroachTipOffset = Row["BroachingTipOffset"] != DBNull.Value ? Convert.ToDouble(Row["BroachingTipOffset"]) : 0.0;
      BroachMaxDia = Row["MaxDiameter"] != DBNull.Value ? Convert.ToDouble(Row["MaxDiameter"]) : 0.0;
      BroachChamferSize = Row["ChamferSize"] != DBNull.Value ? Convert.ToDouble(Row["ChamferSize"]) : 0.0;
      BroachAcrossFlats = Row["AcrossFlats"] != DBNull.Value ? Convert.ToDouble(Row["AcrossFlats"]) : 0.0;
      BroachAcrossCorners = Row["AcrossCorners"] != DBNull.Value ? Convert.ToDouble(Row["AcrossCorners"]) : 0.0;
      BroachSideLength = Row["SideLenght"] != DBNull.Value ? Convert.ToDouble(Row["SideLenght"]) : 0.0;
      BroachIncAngle = Row["IncAngle"] != DBNull.Value ? Convert.ToDouble(Row["IncAngle"]) : 0.0;
      TipDist = Row["TipDist"] != DBNull.Value ? Convert.ToDouble(Row["TipDist"]) : 0.0;
      // The setup angle, its degree value and its direction flag are three separate columns. No
      // conversion between the two angle values happens here, so each keeps whatever was stored.
      BroachSetupAngle = Row["BroachingSetupAngle"] != DBNull.Value ? Convert.ToDouble(Row["BroachingSetupAngle"]) : 0.0;
      BroachSetupAngleDeg = Row["SetupAngleDeg"] != DBNull.Value ? Convert.ToDouble(Row["SetupAngleDeg"]) : 0.0;
      BroachSetupAngleCW = Row["SetupAngleCW"] != DBNull.Value ? Convert.ToBoolean(Row["SetupAngleCW"]) : false;
      BroachCornerRad = Row["CornerRadiusVal"] != DBNull.Value ? Convert.ToDouble(Row["CornerRadiusVal"]) : 0.0;
      // UseCornerRadius is read as an integer rather than a boolean, so values other than 0 and 1
      // survive unchanged.
      BroachUseCornerRad = Row["UseCornerRadius"] != DBNull.Value ? Convert.ToInt32(Row["UseCornerRadius"]) : 0;
      BroachSize = Row["BroachingSize"] != DBNull.Value ? Convert.ToInt32(Row["BroachingSize"]) : 0;
      BroachSolidRef = Row["SolidRef"] != DBNull.Value ? Convert.ToInt32(Row["SolidRef"]) : 0;
      BroachSolidTopZ = Row["SolidTopZ"] != DBNull.Value ? Convert.ToDouble(Row["SolidTopZ"]) : 0.0;
      BroachToolShapeDefined = Row["ToolShapeDefined"] != DBNull.Value ? Convert.ToBoolean(Row["ToolShapeDefined"]) : false;
      BroachToolShapeValid = Row["ToolShapeValid"] != DBNull.Value ? Convert.ToBoolean(Row["ToolShapeValid"]) : false;
      // The column name "SuportsDuplication" is used as it stands in the row.
      BroachSupportsDuplication = Row["SuportsDuplication"] != DBNull.Value ? Convert.ToBoolean(Row["SuportsDuplication"]) : false;
      BroachDuplicationType = Row["DuplicateType"] != DBNull.Value ? Convert.ToInt32(Row["DuplicateType"]) : 0;
      BroachDuplicationCount = Row["DuplicateCount"] != DBNull.Value ? Convert.ToInt32(Row["DuplicateCount"]) : 0;
      // As with the setup angle, the duplication angle and its degree value are loaded
      // independently.
      BroachDuplicationAngle = Row["DuplicateAngle"] != DBNull.Value ? Convert.ToDouble(Row["DuplicateAngle"]) : 0.0;
      BroachDuplicationAngleDeg = Row["DuplicateAngleDeg"] != DBNull.Value ? Convert.ToDouble(Row["DuplicateAngleDeg"]) : 0.0;
      BroachDuplicationAngleCW = Row["DuplicateAngleCW"] != DBNull.Value ? Convert.ToBoolean(Row["DuplicateAngleCW"]) : false;
      // Text columns become an empty string rather than null when DBNull, so later string use
      // never sees null from these two fields.
      BroachPostType = Row["PostTypeString"] != DBNull.Value ? Row["PostTypeString"].ToString() : "";
      BroachType = Row["TypeString"] != DBNull.Value ? Row["TypeString"].ToString() : "";
    }
    /// <summary>
    /// Copies the common tool values into the shared controls. It relies on SetToolUnitsCombo and
    /// SetToolHolderTypeCombo for the two combos that need a translated index. A ComboBox throws if
    /// SelectedIndex is set below -1 or at or past its item count. Because of that,
    /// SpindleDirOption and SupplierID must already be valid indexes, or -1 to clear.
    /// </summary>
    void InitializeFields()
    {
      // Used directly as the index with no range check, unlike the material ID below.
      cboSpindleDir.SelectedIndex = SpindleDirOption;
      // An in-range material ID is used directly. An ID one past the list is shifted down by one.
      // For example, with 5 items an ID of 5 becomes index 4. Any other ID outside the list, such
      // as -1, clears the selection.
      cboToolMatl.SelectedIndex = ToolMatlID >= 0 && ToolMatlID < cboToolMatl.Items.Count ? ToolMatlID : (ToolMatlID == cboToolMatl.Items.Count ? ToolMatlID - 1 : -1);
      chkOptions.Checked = HasToolOptions;
      // Same rule as the spindle direction: SupplierID must be -1 or a valid item index.
      cboSupplier.SelectedIndex = SupplierID;

      // The units and holder combos are set before the text boxes. txtFritzToolMatl below
      // copies cboToolMatl.Text, so it depends on the material index already being set above.
      SetToolUnitsCombo();
      SetToolHolderTypeCombo();

      // GibbsToolID is shown here whatever its value. Whether the box can be edited is decided in
      // SetToolImageAndFields.
      txtToolID.Text = GibbsToolID.ToString();
      txtToolgroupPosition.Text = ToolPosition.ToString();
      // The null-coalescing keeps the box empty instead of relying on how Text treats null.
      txtToolComment.Text = ToolComment ?? string.Empty;
      txtToolName.Text = ToolName ?? string.Empty;

      txtTMiQItemNum.Text = TMiQItemNumber;
      txtTMiQNotes.Text = TMiQNotes.ToString();
      chkStandardTool.Checked = StandardTool;
      txtFritzToolMatl.Text = cboToolMatl.Text;
      txtTMiQ_ID.Text = TMiQToolID.ToString();

      // The offset control is optional. When it is null, its four offset values are simply not
      // shown, and no error is raised.
      if (MillToolsOffsetCtrl != null)
      {
        MillToolsOffsetCtrl.txtCutterCompOffset.Text = CutterCompOffsetNum.ToString();
        MillToolsOffsetCtrl.txtLengthOutOfHolder.Text = LengthOutOfHolder.ToString();
        MillToolsOffsetCtrl.txtNumOfFlutes.Text = NumOfFlutes.ToString();
        MillToolsOffsetCtrl.txtToolLengthOffset.Text = ToolLengthOffsetNum.ToString();
      }
    }
    /// <summary>
    /// Maps ToolUnitsOption to a combo index by inverting it. A value of 0 selects index 1, and any
    /// other value selects index 0. For example, 0 gives 1, while 1 or 2 both give 0. The same
    /// ToolUnitsOption is passed unchanged as InchUnits to every per-type control below.
    /// </summary>
    void SetToolUnitsCombo()
    {
      if (ToolUnitsOption == 0)
      {
        cboToolUnits.SelectedIndex = 1;
      }
      else
      {
        cboToolUnits.SelectedIndex = 0;
      }
    }
    /// <summary>
    /// Chooses a holder list by ToolClassID and finds the entry whose Item2 equals the stored
    /// holder ID. That entry's position in the list becomes the combo index, so the list order must
    /// match the combo's items. FindIndex returns -1 when no entry matches, which clears the
    /// selection. A ToolClassID matching none of the four cases leaves the current selection
    /// untouched.
    /// </summary>
    void SetToolHolderTypeCombo()
    {
      switch (ToolClassID)
      {
        case (int)ToolManager.Tools.ToolClass.MillTool:
          {
            cboToolHolderType.SelectedIndex = UtilityClasses.ComboBoxValues.MillToolHolderTypeList().FindIndex(t => t.Item2 == MillToolHolderTypeID);
            break;
          }
        case (int)ToolManager.Tools.ToolClass.LatheTool:
          {
            cboToolHolderType.SelectedIndex = UtilityClasses.ComboBoxValues.LatheToolHolderTypeList().FindIndex(t => t.Item2 == LatheToolHolderTypeID);
            break;
          }
        // Broaching and probe tools look up their IDs in the mill holder list, not a list of their
        // own.
        case (int)ToolManager.Tools.ToolClass.BroachingTool:
          {
            cboToolHolderType.SelectedIndex = UtilityClasses.ComboBoxValues.MillToolHolderTypeList().FindIndex(t => t.Item2 == BroachToolHolderTypeID);
            break;
          }
        case (int)ToolManager.Tools.ToolClass.Probe:
          {
            cboToolHolderType.SelectedIndex = UtilityClasses.ComboBoxValues.MillToolHolderTypeList().FindIndex(t => t.Item2 == ProbeToolHolderTypeID);
            break;
          }
      }
    }
    /// <summary>
    /// Sets the tool ID box's state, then the window title and geometry for the current ToolTypeID.
    /// Whichever branch runs, txtToolID.Enabled ends up equal to UseGibbsToolID because of the
    /// assignment after the if. Only a ToolPosition of 0 also forces the box visible; otherwise its
    /// visibility is left as it was.
    /// </summary>
    void SetToolImageAndFields()
    {
      if (ToolPosition == 0)
      {
        this.txtToolID.Visible = true;
        this.txtToolID.Enabled = UseGibbsToolID;
      }
      else
      {
        this.txtToolID.Enabled = UseGibbsToolID;
      }

      // The check box and the box's Enabled state are both driven by UseGibbsToolID, so they start
      // out in agreement.
      chkToolID.Checked = UseGibbsToolID;
      this.txtToolID.Enabled = UseGibbsToolID;

      // Each case sets Text to TMiQ plus " - " and a type name, then calls the method that fills
      // that type's control. IDs 0–30 use the mill-style methods and 200–220 the Lth methods.
      // 550–552 are probes and 700–770 are broaches. IDs 215, 216, 217, 500 and 780, and any ID
      // with no case, change neither the title nor any control.
      switch (ToolTypeID)
      {
        // Rough End Mill
        case 0:
          {
            Text = TMiQ + " - Rough End Mill";
            RoughAndFinishEndMillFields();
            break;
          }
        // Finish End Mill
        case 1:
          {
            Text = TMiQ + " - Finish End Mill";
            RoughAndFinishEndMillFields();
            break;
          }
        // Ball End Mill
        case 2:
          {
            Text = TMiQ + " - Ball End Mill";
            BallMillFields();
            break;
          }
        // Shell Mill
        case 3:
          {
            Text = TMiQ + " - Shell Mill";
            ShellMillAndFlyCutterFields();
            break;
          }
        // Face Mill
        case 4:
          {
            Text = TMiQ + " - Face Mill";
            FaceMillFields();
            break;
          }
        // Key Cutter
        case 5:
          {
            Text = TMiQ + " - Key Cutter";
            KeyCutterFields();
            break;
          }
        case 6:
          {
            Text = TMiQ + " - Drill";
            DrillToolFields();
            break;
          }
        case 7:
          {
            Text = TMiQ + " - Center Drill";
            CenterDrillToolFields();
            break;
          }
        case 8:
          {
            Text = TMiQ + " - Spot Drill";
            SpotDrillFields();
            break;
          }
        case 9:
          {
            Text = TMiQ + " - Bore";
            BoreToolFields();
            break;
          }
        // Tap
        case 10:
          {
            Text = TMiQ + " - Tap";
            TapFields();
            break;
          }
        case 11:
          {
            Text = TMiQ + " - Counter Sink";
            CountersinkFields();
            break;
          }
        case 12:
          {
            Text = TMiQ + " - Reamer";
            ReamerFields();
            break;
          }
        case 13:
          {
            // ID 13 reuses the rough/finish end mill control, so it shows the same fields as IDs 0
            // and 1.
            Text = TMiQ + " - RSpot Face";
            RoughAndFinishEndMillFields();
            break;
          }
        case 14:
          {
            // The fly cutter shares the shell mill control with ID 3.
            Text = TMiQ + " - Fly Cutter";
            ShellMillAndFlyCutterFields();
            break;
          }
        // Single Point Thread Mill
        case 15:
          {
            Text = TMiQ + " - Single Point Thread Mill";
            SinglePointThreadMillFields();
            break;
          }
        // Back Bore
        case 16:
          {
            Text = TMiQ + " - Back Bore";
            BackBoreMillFields();
            break;
          }
        // Rigid Tap
        case 17:
          {
            // The rigid tap uses the same TapFields setup as the plain tap, ID 10.
            Text = TMiQ + " - Rigid Tap";
            TapFields();
            break;
          }
        // Round Over Tool
        case 18:
          {
            Text = TMiQ + " - Round Over Tool";
            RoundoverFields();
            break;
          }
        // Thread Mill
        case 21:
          {
            Text = TMiQ + " - Full Form Thread Mill";
            FullFormThreadMillFields();
            break;
          }
        case 22:
          {
            Text = TMiQ + " - Lollipop Cutter";
            LollipopMillFields();
            break;
          }
        case 23:
          {
            Text = TMiQ + " - Convex Tip Mill";
            ConvexTipMillFields();
            break;
          }
        case 24:
          {
            Text = TMiQ + " - Barrel Mill";
            BarrelMillFields();
            break;
          }
        case 25:
          {
            Text = TMiQ + " - Dove Tail Cutter";
            DoveTailMillFields();
            break;
          }
        case 29:
          {
            Text = TMiQ + " - Tangent Mill";
            TangentMillFields();
            break;
          }
        case 30:
          {
            Text = TMiQ + " - Tapered Barrel Mill";
            TaperedBarrelMillFields();
            break;
          }
        case 200:
          {
            Text = TMiQ + " - 80 Degree Diamond Tool";
            Lth80DegDiamondFields();
            break;
          }
        case 201:
          {
            Text = TMiQ + " - 55 Degree Diamond Tool";
            Lth55DegDiamondFields();
            break;
          }
        case 202:
          {
            Text = TMiQ + " - 35 Degree Diamond Tool";
            Lth35DegDiamondFields();
            break;
          }
        case 203:
          {
            Text = TMiQ + " - Round Insert Tool";
            LthRoundFields();
            break;
          }
        case 204:
          {
            Text = TMiQ + " - Square Insert Tool";
            LthSquareFields();
            break;
          }
        case 205:
          {
            Text = TMiQ + " - Triangle Insert Tool";
            LthTriangleFields();
            break;
          }
        case 206:
          {
            Text = TMiQ + " - Trigon Insert Tool";
            LthTrigonFields();
            break;
          }
        case 207:
          {
            Text = TMiQ + " - Pentagon Insert Tool";
            LthPentagonFields();
            break;
          }
        case 208:
          {
            Text = TMiQ + " - Paralellagram Insert Tool";
            LthParallelogramFields();
            break;
          }
        case 209:
          {
            Text = TMiQ + " - Rectangle Insert Tool";
            LthRectangleFields();
            break;
          }
        case 210:
          {
            Text = TMiQ + " - Grooving Tool";
            LthGroovingFields();
            break;
          }
        case 211:
          {
            Text = TMiQ + " - Cut Off Tool";
            LthCutOffFields();
            break;
          }
        case 212:
          {
            Text = TMiQ + " - Groove Style Threading Tool";
            LthGrooveStyleThreadingToolFields();
            break;
          }
        case 213:
          {
            Text = TMiQ + " - Full Form Threading Tool";
            LthFullFormThreadingToolFields();
            break;
          }
        case 214:
          {
            Text = TMiQ + " - 35 deg V Profile Tool";
            Lth35VNProfileToolFields();
            break;
          }
        case 215:
          {
            break;
          }
        case 216:
          {
            break;
          }
        case 217:
          {
            break;
          }
        case 218:
          {
            Text = TMiQ + " - 75 Degree Diamond Tool";
            Lth75DegDiamondFields();
            break;
          }
        // Prime A Tool
        case 219:
          {
            Text = TMiQ + " - Prime A Tool";
            LthPrimeAFields();
            break;
          }
        // Prime B Tool
        case 220:
          {
            Text = TMiQ + " - Prime B Tool";
            LthPrimeBFields();
            break;
          }
        case 500:
          {
            break;
          }
        //ball probe tool
        case 550:
          {
            Text = TMiQ + " - Ball Probe Tool";
            BallProbeToolFields();
            break;
          }
        //disk probe tool
        case 551:
          {
            Text = TMiQ + " - Disk Probe Tool";
            DiskProbeToolFields();
            break;
          }
        //cylinder probe tool
        case 552:
          {
            Text = TMiQ + " - Cylinder Probe Tool";
            CylinderProbeToolFields();
            break;
          }
        // Linear Hexagon Broach Tool
        case 700:
          {
            Text = TMiQ + " - Linear Hexagon Broach Tool";
            LinearHexagonBroachFields();
            break;
          }
        // Linear Keyway Broach Tool
        case 701:
          {
            Text = TMiQ + " - Linear Keyway Broach Tool";
            LinearKeywayBroachFields();
            break;
          }
        // Linear Chamfer Broach Tool
        case 702:
          {
            Text = TMiQ + " - Linear Chamfer Broach Tool";
            LinearChamferBroachFields();
            break;
          }
        // Linear Corner Broach Tool
        case 703:
          {
            Text = TMiQ + " - Linear Corner Broach Tool";
            LinearCornerBroachFields();
            break;
          }
        // Linear 6 Lobe Broach Tool
        case 704:
          {
            Text = TMiQ + " - Linear 6 Lobe Broach Tool";
            Linear6LobeBroachFields();
            break;
          }
        // Rotary Hexagon Broach Tool
        case 750:
          {
            Text = TMiQ + " - Rotary Hexagon Broach Tool";
            RotaryHexBroachFields();
            break;
          }
        // Rotary Double Hexagon Broach Tool
        case 751:
          {
            Text = TMiQ + " - Rotary Double Hexagon Broach Tool";
            RotaryDHexagonBroachFields();
            break;
          }
        // Rotary Rectangle Broach Tool
        case 752:
          {
            Text = TMiQ + " - Rotary Rectangle Broach Tool";
            RotaryRectangleBroachFields();
            break;
          }
        // Rotary 6 Lobe Broach Tool
        case 753:
          {
            Text = TMiQ + " - Rotary 6 Lobe Broach Tool";
            Rotary6LobeBroachFields();
            break;
          }
        // Rotary External Hex Broach Tool
        case 770:
          {
            Text = TMiQ + " - Rotary External Hex Broach Tool";
            RotaryExtHexBroachFields();
            break;
          }
        case 780:
          {
            break;
          }
      }
    }
    /// <summary>
    /// Copies the end mill geometry into RoughFinEMCtrl and then calls SetFieldsAndImages. Keeping
    /// that call last means the control builds its fields and image from the complete set of
    /// values. This method serves IDs 0, 1 and 13.
    /// </summary>
    void RoughAndFinishEndMillFields()
    {
      RoughFinEMCtrl.InchUnits = ToolUnitsOption;
      RoughFinEMCtrl.MainDiaVal = MainDia;
      RoughFinEMCtrl.BottomCornerRadVal = CornerRad;
      RoughFinEMCtrl.FluteLengthVal = FluteLength;
      RoughFinEMCtrl.OverallLengthVal = OverAllLength;
      RoughFinEMCtrl.ToolShankSelectionIdx = ToolShankOption;
      RoughFinEMCtrl.OptLargeShankDiaVal = LargeShankDia;
      RoughFinEMCtrl.OptShankDiaVal = ShankDia;
      RoughFinEMCtrl.OptShankTaperAngleVal = ShankTaprAng;
      RoughFinEMCtrl.OptTaperLengthVal = ShankTaperLength;
      RoughFinEMCtrl.OptShankDistToTransitionVal = DistToTransition;
      RoughFinEMCtrl.OptTopCornerRadVal = TopCornerRad;
      RoughFinEMCtrl.OptTaperAngleVal = TaperAngle;
      // The control expects a diameter while the form stores a radius, so it is doubled. For
      // example, a TipRadius of 0.125 gives 0.25.
      RoughFinEMCtrl.OptTipDiaVal = TipRadius * 2;
      RoughFinEMCtrl.OptNonCuttingCenterDiaVal = NonCuttingCenterDia;
      RoughFinEMCtrl.HasToolOptions = HasToolOptions;
      RoughFinEMCtrl.SetFieldsAndImages();
    }
    /// <summary>
    /// Same pattern for the ball mill control. Its optional taper angle comes from OptTprAng rather
    /// than the TaperAngle field that the other controls use.
    /// </summary>
    void BallMillFields()
    {
      BallMillControl.InchUnits = ToolUnitsOption;
      BallMillControl.ToolShankSelectionIdx = ToolShankOption;
      BallMillControl.HasToolOptions = HasToolOptions;
      BallMillControl.MainDiaVal = MainDia;
      BallMillControl.OverallLengthVal = OverAllLength;
      BallMillControl.BottomCornerRadVal = CornerRad;
      BallMillControl.FluteLengthVal = FluteLength;
      BallMillControl.OptTopCornerRadVal = TopCornerRad;
      BallMillControl.OptTaperAngleVal = OptTprAng;
      BallMillControl.OptShankTaperLengthVal = ShankTaperLength;
      BallMillControl.OptShankDiaVal = ShankDia;
      BallMillControl.OptShankTaperAngleVal = ShankTaprAng;
      BallMillControl.OptShankTaperLengthVal = ShankTaperLength;
      BallMillControl.OptShankDistToTransitionVal = DistToTransition;
      BallMillControl.OptLargeShankDiaVal = LargeShankDia;
      BallMillControl.SetFieldsAndImages();
    }
    /// <summary>
    /// Fills the convex tip control. TipRad receives TipRadius as a radius, while FlatDia receives
    /// FlatRadius doubled. For example, a FlatRadius of 0.2 gives a FlatDia of 0.4.
    /// </summary>
    void ConvexTipMillFields()
    {
      ConvexMillControl.InchUnits = ToolUnitsOption;
      ConvexMillControl.ToolShankSelectionIdx = ToolShankOption;
      ConvexMillControl.HasToolOptions = HasToolOptions;
      ConvexMillControl.MainDiaVal = MainDia;
      ConvexMillControl.TipDiaVal = FluteTipDia;
      ConvexMillControl.TipRad = TipRadius;
      ConvexMillControl.FlatDia = FlatRadius*2;
      ConvexMillControl.OverallLengthVal = OverAllLength;
      ConvexMillControl.BottomCornerRadVal = CornerRad;
      ConvexMillControl.FluteLengthVal = FluteLength;
      ConvexMillControl.OptTopCornerRadVal = TopCornerRad;
      ConvexMillControl.OptTaperAngleVal = TaperAngle;
      ConvexMillControl.OptShankDiaVal = ShankDia;
      ConvexMillControl.OptShankTaperLengthVal = ShankTaperLength;
      ConvexMillControl.OptShankTaperAngleVal = ShankTaprAng;
      ConvexMillControl.OptShankDistToTransitionVal = DistToTransition;
      ConvexMillControl.OptLargeShankDiaVal = LargeShankDia;
      ConvexMillControl.OptShankDiaVal = ShankDia;
      ConvexMillControl.SetFieldsAndImages();
    }
    /// <summary>
    /// The lollipop control receives only main, length and shank values; no corner radius or tip
    /// fields are passed.
    /// </summary>
    void LollipopMillFields()
    {
      LolliPopCtrl.InchUnits = ToolUnitsOption;
      LolliPopCtrl.ToolShankSelectionIdx = ToolShankOption;
      LolliPopCtrl.HasToolOptions = HasToolOptions;
      LolliPopCtrl.MainDiaVal = MainDia;
      LolliPopCtrl.OverallLengthVal = OverAllLength;
      LolliPopCtrl.FluteLengthVal = FluteLength;
      LolliPopCtrl.OptShankDiaVal = ShankDia;
      LolliPopCtrl.OptShankTaperLengthVal = ShankTaperLength;
      LolliPopCtrl.OptShankTaperAngleVal = ShankTaprAng;
      LolliPopCtrl.OptShankDistToTransitionVal = DistToTransition;
      LolliPopCtrl.OptLargeShankDiaVal = LargeShankDia;
      LolliPopCtrl.SetFieldsAndImages();
    }
    /// <summary>
    /// HasToolOptions is forced to false for this control whatever the form's own HasToolOptions
    /// is. The barrel, tapered barrel and dovetail methods below do the same.
    /// </summary>
    void TangentMillFields()
    {
      TangentMillCtrl.InchUnits = ToolUnitsOption;
      TangentMillCtrl.ToolShankSelectionIdx = ToolShankOption;
      TangentMillCtrl.HasToolOptions = false;
      TangentMillCtrl.TipRadVal = TipRadius;
      TangentMillCtrl.ProfileRadVal = ProfileRad;
      TangentMillCtrl.OverallLengthVal = OverAllLength;
      TangentMillCtrl.FluteLengthVal = FluteLength;
      TangentMillCtrl.OptShankDiaVal = ShankDia;
      TangentMillCtrl.OptShankTaperLengthVal = ShankTaperLength;
      TangentMillCtrl.OptShankTaperAngleVal = ShankTaprAng;
      TangentMillCtrl.OptShankDistToTransitionVal = DistToTransition;
      TangentMillCtrl.OptLargeShankDiaVal = LargeShankDia;
      TangentMillCtrl.SetFieldsAndImages();
    }
    void BarrelMillFields()
    {
      BarrelMillCtrl.InchUnits = ToolUnitsOption;
      BarrelMillCtrl.ToolShankSelectionIdx = ToolShankOption;
      BarrelMillCtrl.HasToolOptions = false;
      // The barrel control's tip radius comes from CornerRad and its top radius from TopCornerRad.
      BarrelMillCtrl.TipRadVal = CornerRad;
      BarrelMillCtrl.TopRadVal = TopCornerRad;
      BarrelMillCtrl.ProfileRadVal = ProfileRad;
      BarrelMillCtrl.OverallLengthVal = OverAllLength;
      BarrelMillCtrl.FluteLengthVal = FluteLength;
      BarrelMillCtrl.OptShankDiaVal = ShankDia;
      BarrelMillCtrl.OptShankTaperLengthVal = ShankTaperLength;
      BarrelMillCtrl.OptShankTaperAngleVal = ShankTaprAng;
      BarrelMillCtrl.OptShankDistToTransitionVal = DistToTransition;
      BarrelMillCtrl.OptLargeShankDiaVal = LargeShankDia;
      BarrelMillCtrl.SetFieldsAndImages();
    }
    void TaperedBarrelMillFields()
    {
      TaperBarrelMillCtrl.InchUnits = ToolUnitsOption;
      TaperBarrelMillCtrl.ToolShankSelectionIdx = ToolShankOption;
      TaperBarrelMillCtrl.HasToolOptions = false;
      TaperBarrelMillCtrl.TopRadVal = TopCornerRad;
      TaperBarrelMillCtrl.TipRadVal = CornerRad;
      // Like the convex tip, the stored flat radius is doubled into a diameter. The taper angle
      // here comes from DraftAngle, not TaperAngle.
      TaperBarrelMillCtrl.FlatDia = FlatRadius * 2;
      TaperBarrelMillCtrl.ProfileRadVal = ProfileRad;
      TaperBarrelMillCtrl.TaperAngleVal = DraftAngle;
      TaperBarrelMillCtrl.OverallLengthVal = OverAllLength;
      TaperBarrelMillCtrl.FluteLengthVal = FluteLength;
      TaperBarrelMillCtrl.OptShankDiaVal = ShankDia;
      TaperBarrelMillCtrl.OptShankTaperLengthVal = ShankTaperLength;
      TaperBarrelMillCtrl.OptShankTaperAngleVal = ShankTaprAng;
      TaperBarrelMillCtrl.OptShankDistToTransitionVal = DistToTransition;
      TaperBarrelMillCtrl.OptLargeShankDiaVal = LargeShankDia;
      TaperBarrelMillCtrl.SetFieldsAndImages();
    }
    /// <summary>
    /// The dovetail control takes its tool diameter from FluteTipDia rather than MainDia, and its
    /// taper angle from DraftAngle.
    /// </summary>
    void DoveTailMillFields()
    {
      DoveTailMillCtrl.InchUnits = ToolUnitsOption;
      DoveTailMillCtrl.ToolShankSelectionIdx = ToolShankOption;
      DoveTailMillCtrl.HasToolOptions = false;
      DoveTailMillCtrl.TipRadVal = CornerRad;
      DoveTailMillCtrl.ToolDiaVal = FluteTipDia;
      DoveTailMillCtrl.OverallLengthVal = OverAllLength;
      DoveTailMillCtrl.TaperAngle = DraftAngle;
      DoveTailMillCtrl.FluteLengthVal = FluteLength;
      DoveTailMillCtrl.OptShankDiaVal = ShankDia;
      DoveTailMillCtrl.OptShankTaperAngleVal = ShankTaprAng;
      DoveTailMillCtrl.OptShankTaperLengthVal = ShankTaperLength;
      DoveTailMillCtrl.OptShankDistToTransitionVal = DistToTransition;
      DoveTailMillCtrl.OptLargeShankDiaVal = LargeShankDia;
      DoveTailMillCtrl.SetFieldsAndImages();
    }
    /// <summary>
    /// Serves both ID 3 and ID 14, so a change here affects the shell mill and the fly cutter
    /// alike. The tip diameter is TipRadius doubled, as in the end mill method.
    /// </summary>
    void ShellMillAndFlyCutterFields()
    {
      ShellFlyMillCtrl.InchUnits = ToolUnitsOption;
      ShellFlyMillCtrl.MainDiaVal = MainDia;
      ShellFlyMillCtrl.HasToolOptions = HasToolOptions;
      ShellFlyMillCtrl.BottomCornerRadVal = CornerRad;
      ShellFlyMillCtrl.OptTopCornerRadVal = TopCornerRad;
      ShellFlyMillCtrl.FluteLengthVal = FluteLength;
      ShellFlyMillCtrl.OverallLengthVal = OverAllLength;
      ShellFlyMillCtrl.ToolShankSelectionIdx = ToolShankOption;
      ShellFlyMillCtrl.OptLargeShankDiaVal = LargeShankDia;
      ShellFlyMillCtrl.OptShankDiaVal = ShankDia;
      ShellFlyMillCtrl.OptShankTaperAngleVal = ShankTaprAng;
      ShellFlyMillCtrl.OptShankTaperLengthVal = ShankTaperLength;
      ShellFlyMillCtrl.OptTipDiaVal = TipRadius * 2;
      ShellFlyMillCtrl.OptNonCuttingCenterDiaVal = NonCuttingCenterDia;
      ShellFlyMillCtrl.OptShankDistToTransitionVal = DistToTransition;
      ShellFlyMillCtrl.OptTaperAngleVal = TaperAngle;
      // TaperLength is separate from ShankTaperLength, which is assigned to OptShankTaperLengthVal
      // above.
      ShellFlyMillCtrl.OptTaperLengthVal = TaperLength;
      ShellFlyMillCtrl.SetFieldsAndImages();
    }
    /// <summary>
    /// The face mill's optional taper angle is taken from LeadAngle. HeadLength is passed in
    /// addition to the overall and flute lengths.
    /// </summary>
    void FaceMillFields()
    {
      FaceMillCtrl.InchUnits = ToolUnitsOption;
      FaceMillCtrl.MainDiaVal = MainDia;
      FaceMillCtrl.BottomCornerRadVal = CornerRad;
      FaceMillCtrl.FluteLengthVal = FluteLength;
      FaceMillCtrl.HeadLength = HeadLength;
      FaceMillCtrl.OverallLengthVal = OverAllLength;
      FaceMillCtrl.ToolShankSelectionIdx = ToolShankOption;
      FaceMillCtrl.OptLargeShankDiaVal = LargeShankDia;
      FaceMillCtrl.OptShankDiaVal = ShankDia;
      FaceMillCtrl.OptShankTaperAngleVal = ShankTaprAng;
      FaceMillCtrl.OptShankTaperLengthVal = ShankTaperLength;
      FaceMillCtrl.OptShankDistToTransitionVal = DistToTransition;
      FaceMillCtrl.OptTopCornerRadVal = TopCornerRad;
      FaceMillCtrl.OptTaperAngleVal = LeadAngle;
      FaceMillCtrl.OptNonCuttingCenterDiaVal = NonCuttingCenterDia;
      FaceMillCtrl.HasToolOptions = HasToolOptions;
      // NoseDiameter is passed as the tip diameter without doubling, unlike the TipRadius-based
      // tip values elsewhere.
      FaceMillCtrl.TipDiaVal = NoseDiameter;
      FaceMillCtrl.SetFieldsAndImages();
    }
    /// <summary>
    /// Fills the key cutter control. Its top corner radius is a required property rather than an
    /// optional one, and its tip diameter is TipRadius times 2.0. For example, a radius of 0.05
    /// gives 0.1.
    /// </summary>
    void KeyCutterFields()
    {
      KeyCutterCtrl.InchUnits = ToolUnitsOption;
      KeyCutterCtrl.MainDiaVal = MainDia;
      KeyCutterCtrl.BottomCornerRadVal = CornerRad;
      KeyCutterCtrl.TopCornerRadVal = TopCornerRad;
      KeyCutterCtrl.FluteLengthVal = FluteLength;
      KeyCutterCtrl.OptTipDiaVal = TipRadius * 2.0;
      KeyCutterCtrl.OverallLengthVal = OverAllLength;
      KeyCutterCtrl.OptLargeShankDiaVal = LargeShankDia;
      KeyCutterCtrl.OptShankDiaVal = ShankDia;
      KeyCutterCtrl.OptShankTaperLengthVal = ShankTaperLength;
      KeyCutterCtrl.OptNonCuttingCenterDiaVal = NonCuttingCenterDia;
      KeyCutterCtrl.OptTaperAngleVal = TaperAngle;
      KeyCutterCtrl.OptShankTaperAngleVal = ShankTaprAng;
      KeyCutterCtrl.OptShankDistToTransitionVal = DistToTransition;
      KeyCutterCtrl.ToolShankSelectionIdx = ToolShankOption;
      KeyCutterCtrl.HasToolOptions = HasToolOptions;
      KeyCutterCtrl.SetFieldsAndImages();
    }
  }
}
