/*
 * Copies stored tool values into the tool definition form and its per-type user controls.
 * LoadBroachingToolData reads broach columns from Row into form properties, using false, 0, 0.0 or
 * an empty string wherever a column holds DBNull. InitializeFields pushes the shared values into
 * the form's own combo boxes, check boxes and text boxes, and it uses helpers that pick the units
 * entry and look up the holder type by ID. SetToolImageAndFields sets the ToolID controls, then
 * uses ToolTypeID to choose a window title and one per-type method. That method copies the
 * form-level dimensions into its user control and then calls the control's SetFieldsAndImages, so
 * each control shows whatever those properties hold at that moment.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;
using tmSQL;
using System.Drawing;
using System.Linq;

namespace bribeTix
{
    /// <summary>
    /// This class is responsible for the tool definition form.
    /// </summary>
    public partial class ToolDefFormStandalone : Form
    {
        /// <summary>
        /// Loads the tool data for the broaching tool.
        /// </summary>
        private void LoadBroachingToolData()
        {
            BroachIsLinear = Row["IsLinear"] != DBNull.Value ? Convert.ToBoolean(Row["IsLinear"]) : false;
            // The orientation is stored in ToolSelectedDirection rather than in a property with
            // the Broach prefix, so it lands in a property name that other tool kinds may also
            // use.
            ToolSelectedDirection = Row["SelectedOrientation"] != DBNull.Value ? Convert.ToInt32(Row["SelectedOrientation"]) : 0;
            // SetToolHolderTypeCombo reads this ID for the broaching tool class. It must therefore
            // be loaded before that method runs, or the holder lookup sees the default of 0.
            BroachToolHolderTypeID = Row["BroachToolHolderTypeID"] != DBNull.Value ? Convert.ToInt32(Row["BroachToolHolderTypeID"]) : 0;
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
            // The setup angle is read from three independent columns: a value, a degree value and
            // a clockwise flag. Nothing here checks that they agree with each other, and each one
            // falls back to its own default on null.
            BroachSetupAngle= Row["BroachingSetupAngle"] != DBNull.Value ? Convert.ToDouble(Row["BroachingSetupAngle"]) : 0.0;
            BroachSetupAngleDeg= Row["SetupAngleDeg"] != DBNull.Value ? Convert.ToDouble(Row["SetupAngleDeg"]) : 0.0;
            BroachSetupAngleCW= Row["SetupAngleCW"] != DBNull.Value ? Convert.ToBoolean(Row["SetupAngleCW"]) : false;
            BroachCornerRad = Row["CornerRadiusVal"] != DBNull.Value ? Convert.ToDouble(Row["CornerRadiusVal"]) : 0.0;
            // This column is read as an integer flag rather than as a boolean. A null value gives
            // 0.
            BroachUseCornerRad= Row["UseCornerRadius"] != DBNull.Value ? Convert.ToInt32(Row["UseCornerRadius"]) : 0;
            BroachSize = Row["BroachingSize"] != DBNull.Value ? Convert.ToInt32(Row["BroachingSize"]) : 0;
            BroachSolidRef = Row["SolidRef"] != DBNull.Value ? Convert.ToInt32(Row["SolidRef"]) : 0;
            BroachSolidTopZ = Row["SolidTopZ"] != DBNull.Value ? Convert.ToDouble(Row["SolidTopZ"]) : 0.0;
            // Both shape flags default to false when null, so a row that never recorded them loads
            // as undefined and not valid.
            BroachToolShapeDefined = Row["ToolShapeDefined"] != DBNull.Value ? Convert.ToBoolean(Row["ToolShapeDefined"]) : false;
            BroachToolShapeValid = Row["ToolShapeValid"] != DBNull.Value ? Convert.ToBoolean(Row["ToolShapeValid"]) : false;
            BroachSupportsDuplication = Row["SuportsDuplication"] != DBNull.Value ? Convert.ToBoolean(Row["SuportsDuplication"]) : false;
            // The duplication group follows the same pattern as the setup angle. It has a type and
            // count read as integers, an angle value, an angle in degrees and a clockwise flag,
            // and each field is defaulted separately.
            BroachDuplicationType = Row["DuplicateType"] != DBNull.Value ? Convert.ToInt32(Row["DuplicateType"]) : 0;
            BroachDuplicationCount = Row["DuplicateCount"] != DBNull.Value ? Convert.ToInt32(Row["DuplicateCount"]) : 0;
            BroachDuplicationAngle = Row["DuplicateAngle"] != DBNull.Value ? Convert.ToDouble(Row["DuplicateAngle"]) : 0.0;
            BroachDuplicationAngleDeg = Row["DuplicateAngleDeg"] != DBNull.Value ? Convert.ToDouble(Row["DuplicateAngleDeg"]) : 0.0;
            BroachDuplicationAngleCW = Row["DuplicateAngleCW"] != DBNull.Value ? Convert.ToBoolean(Row["DuplicateAngleCW"]) : false;
            // Text columns are converted with ToString, and a null column becomes an empty string,
            // so these two properties are never set to null here.
            BroachPostType = Row["PostTypeString"] != DBNull.Value ? Row["PostTypeString"].ToString() : "";
            BroachType = Row["TypeString"] != DBNull.Value ? Row["TypeString"].ToString() : "";
        }

        /// <summary>
        /// Initialize the tool definition form.
        /// </summary>
        private void InitializeFields()
        {  
            // ComboBox.SelectedIndex accepts only -1 through Items.Count - 1 and throws
            // ArgumentOutOfRangeException otherwise. SpindleDirOption must therefore be a valid
            // index for the items already in the combo.
            cboSpindleDir.SelectedIndex = SpindleDirOption;

            // Material settings
            if ((ToolMatlID >= 0) && (ToolMatlID < cboToolMatl.Items.Count))
            {
                // An ID inside the item range is used directly as the list position. For example,
                // ID 2 selects the third material.
                cboToolMatl.SelectedIndex = ToolMatlID;
            }
            else
            {
                // An ID equal to Items.Count is shifted down by one. An ID of 0 is already inside
                // the range, so this branch only runs for negative IDs or IDs at or past
                // Items.Count. For example, an ID of 5 with 5 items gives index 4, the last item.
                // A count of 0 with an ID of 0 gives -1, which clears the selection. Any other
                // ID outside the range also clears the selection.
                cboToolMatl.SelectedIndex = (ToolMatlID == cboToolMatl.Items.Count) ? ToolMatlID - 1 : -1;
            }


            chkOptions.Checked = HasToolOptions;
            cboSpindleDir.SelectedIndex = SpindleDirOption;
            // SupplierID goes straight into SelectedIndex with no range check, unlike the material
            // ID. A value below -1 or at or past the supplier item count throws
            // ArgumentOutOfRangeException.
            cboSupplier.SelectedIndex = SupplierID;
            // Selects the units entry from ToolUnitsOption. An option of 0 picks index 1, and any
            // other value picks index 0.
            SetToolUnitsCombo();
            // Selects the holder type by looking up the stored holder ID for the current tool
            // class. This needs the holder ID properties to be loaded before the call.
            SetToolHolderTypeCombo();

            // The numeric and other values are shown as their ToString form. Reading them back
            // into numbers is left to whatever code later parses these text boxes.
            txtToolID.Text = GibbsToolID.ToString();
            txtToolgroupPosition.Text = ToolPosition.ToString();
            txtToolComment.Text = ToolComment.ToString();
            txtToolName.Text = ToolName.ToString();
            // TMiQItemNumber is assigned as is, without ToString, because it goes directly into
            // the Text property.
            txtTMiQItemNum.Text = TMiQItemNumber;
            txtTMiQNotes.Text = TMiQNotes.ToString();
            chkStandardTool.Checked = StandardTool;
            // Copies the material combo's displayed text, so this must come after the material
            // selection above. If that selection was cleared, it gets whatever text the combo
            // shows with no selected item.
            txtFritzToolMatl.Text = cboToolMatl.Text;
            txtTMiQ_ID.Text = TMiQToolID.ToString();
            // The offset control is optional. When it is null, the cutter compensation, length out
            // of holder, flute count and length offset values are not shown anywhere on this form.
            if (MillToolsOffsetCtrl != null)
            {
                // Each offset value is written as text via ToString into the nested control's text
                // boxes, which this form reaches through their field names.
                MillToolsOffsetCtrl.txtCutterCompOffset.Text = CutterCompOffsetNum.ToString();
                MillToolsOffsetCtrl.txtLengthOutOfHolder.Text = LengthOutOfHolder.ToString();
                MillToolsOffsetCtrl.txtNumOfFlutes.Text = NumOfFlutes.ToString();
                MillToolsOffsetCtrl.txtToolLengthOffset.Text = ToolLengthOffsetNum.ToString();
            }
        }

        /// <summary>
        /// Sets the tool units combo from the tool units option.
        /// </summary>
        private void SetToolUnitsCombo()
        {
            // Base tool Units
            if (ToolUnitsOption == 0) cboToolUnits.SelectedIndex = 1;
            else cboToolUnits.SelectedIndex = 0;
        }

        /// <summary>
        /// Sets the tool holder type combo for the tool class.
        /// </summary>
        private void SetToolHolderTypeCombo()
        {
            // ToolClassID is an int compared against ToolClass enum values cast to int. Each case
            // searches a list of tuples for the entry whose Item2 equals the stored holder ID.
            // FindIndex returns -1 on no match, which clears the selection. For example, with a
            // list of ("A",3) and ("B",7) and an ID of 7, the index is 1. The combo's items must
            // be in the same order as the list for that index to pick the right entry.
            switch (ToolClassID)
            {
                case (int)ToolManager.Tools.ToolClass.MillTool:
                    // Mill tool holder type
                    cboToolHolderType.SelectedIndex = UtilityClasses.ComboBoxValues.MillToolHolderTypeList().FindIndex(t => t.Item2 == MillToolHolderTypeID);
                    break;
                // Lathe tools are the only class here that uses the lathe holder list. The other
                // handled classes search the mill holder list.
                case (int)ToolManager.Tools.ToolClass.LatheTool:
                    // Lathe tool holder type
                    cboToolHolderType.SelectedIndex = UtilityClasses.ComboBoxValues.LatheToolHolderTypeList().FindIndex(t => t.Item2 == LatheToolHolderTypeID);
                    break;
                // Broaching tools look up BroachToolHolderTypeID, which LoadBroachingToolData
                // fills, in the mill holder list.
                case (int)ToolManager.Tools.ToolClass.BroachingTool:
                    // Broach tool holder type
                    cboToolHolderType.SelectedIndex = UtilityClasses.ComboBoxValues.MillToolHolderTypeList().FindIndex(t => t.Item2 == BroachToolHolderTypeID);
                    break;
                // Probes use ProbeToolHolderTypeID against the mill holder list as well.
                case (int)ToolManager.Tools.ToolClass.Probe:
                    // Probe tool holder type
                    cboToolHolderType.SelectedIndex = UtilityClasses.ComboBoxValues.MillToolHolderTypeList().FindIndex(t => t.Item2 == ProbeToolHolderTypeID);
                    break;
                // Any other tool class leaves the holder combo's selection as it was.
                default:
                    break;
            }
        }

        /// <summary>
        /// Does all the settings for tool-specific images and ToolID control.
        /// </summary>
        private void SetToolImageAndFields()
        {
            // The ToolID text box is made visible only when ToolPosition is 0. For other positions
            // its visibility is left as it was, while its enabled state still follows
            // UseGibbsToolID.
            if (ToolPosition == 0)
            {
                txtToolID.Visible = true;
                txtToolID.Enabled = UseGibbsToolID;
            }
            else
            {
                txtToolID.Enabled = UseGibbsToolID;
            }
            // The check box mirrors UseGibbsToolID. The text box's enabled state is then set to
            // the same value, so the two start in step whichever branch ran.
            chkToolID.Checked = UseGibbsToolID;
            txtToolID.Enabled = UseGibbsToolID;

            // ToolTypeID selects both the window title (through the form's Text property) and one
            // per-type fill method. Some codes share a method: 0, 1 and 13 use the end mill
            // control, 3 and 14 use the shell and fly cutter control, and 10 and 17 use the tap
            // fields. Cases that only break (215, 216, 217, 500, 730, 731, 780) and any code not
            // listed leave the title and every tool control unchanged.
            switch (ToolTypeID)
            {

                // Rough and finish end mills differ only in their title. Both fill the same
                // control with the same values.
                case 0:	// Rough End Mill
                    Text = "FendaVo - Rough End Mill";
                    RoughAndFinishEndMillFields();
                    break;

                case 1:	// Finish End Mill
                    Text = "FendaVo - Finish End Mill";
                    RoughAndFinishEndMillFields();
                    break;

                case 2:	// Ball End Mill
                    Text = "FendaVo - Ball End Mill";
                    BallMillFields();
                    break;

                case 3:	// Shell Mill
                    Text = "FendaVo - Shell Mill";
                    ShellMillAndFlyCutterFields();
                    break;

                case 4:	// Face Mill
                    Text = "FendaVo - Face Mill";
                    FaceMillFields();
                    break;

                case 5:	// Key Cutter
                    Text = "FendaVo - Key Cutter";
                    KeyCutterFields();
                    break;

                case 6:	// Drill
                    Text = "FendaVo - Drill";
                    DrillToolFields();
                    break;

                case 7:	// Center Drill
                    Text = "FendaVo - Center Drill";
                    CenterDrillToolFields();
                    break;

                case 8:	// Spot Drill
                    Text = "FendaVo - Spot Drill";
                    SpotDrillFields();
                    break;

                case 9:	// Bore
                    Text = "FendaVo - Bore";
                    BoreToolFields();
                    break;

                // Tap and rigid tap both use TapFields, so any change there affects both types.
                case 10:	// Tap
                    Text = "FendaVo - Tap";
                    // No title and no fill method for this code, so the form keeps its previous
                    // title and controls.
                    TapFields();
                    break;

                case 11:	// Counter Sink
                    Text = "FendaVo - Counter Sink";
                    CountersinkFields();
                    break;

                case 12:	// Reamer
                    Text = "FendaVo - Reamer";
                    ReamerFields();
                    break;

                case 13:	// Spot Face
                    Text = "FendaVo - RSpot Face";
                    RoughAndFinishEndMillFields();
                    break;

                case 14:	// Fly Cutter
                    Text = "FendaVo - Fly Cutter";
                    ShellMillAndFlyCutterFields();
                    break;

                case 15:	// Single Point Thread Mill
                    Text = "FendaVo - Single Point Thread Mill";
                    SinglePointThreadMillFields();
                    break;

                case 16:	// Back Bore
                    Text = "FendaVo - Back Bore";
                    BackBoreMillFields();
                    break;

                case 17:	// Rigid Tap
                    Text = "FendaVo - Rigid Tap";
                    TapFields();
                    break;

                case 18:	// Round Over Tool
                    Text = "FendaVo - Round Over Tool";
                    RoundoverFields();
                    break;

                case 21:	// Full Form Thread Mill
                    Text = "FendaVo - Full Form Thread Mill";
                    FullFormThreadMillFields();
                    break;

                case 22:	// Lollipop Mill
                    Text = "FendaVo - Lollipop Cutter";
                    LollipopMillFields();
                    break;

                case 23:	// Convex Tip Mill
                    Text = "FendaVo - Convex Tip Mill";
                    ConvexTipMillFields();
                    break;

                case 24:	// Barrel Mill
                    Text = "FendaVo - Barrel Mill";
                    BarrelMillFields();
                    break;

                case 25:	// DoveTail Mill
                    Text = "FendaVo - Dove Tail Cutter";
                    DoveTailMillFields();
                    break;

                case 29:	// Tangent Mill
                    Text = "FendaVo - Tangent Mill";
                    TangentMillFields();
                    break;

                case 30:	// Tapered Barrel Mill
                    Text = "FendaVo - Tapered Barrel Mill";
                    TaperedBarrelMillFields();
                    break;

                // Codes from 200 upward are lathe insert shapes, each with its own fill method.
                case 200:	// 80 Degree Diamond
                    Text = "FendaVo - 80 Degree Diamond Tool";
                    Lth80DegDiamondFields();
                    break;

                case 201:	// 55 Degree Diamond
                    Text = "FendaVo - 55 Degree Diamond Tool";
                    Lth55DegDiamondFields();
                    break;

                case 202:	// 35 Degree Diamond
                    Text = "FendaVo - 35 Degree Diamond Tool";
                    Lth35DegDiamondFields();
                    break;

                case 203:	// Round
                    Text = "FendaVo - Round Insert Tool";
                    LthRoundFields();
                    break;

                case 204:	// Square
                    Text = "FendaVo - Square Insert Tool";
                    LthSquareFields();
                    break;

                case 205:	// Triangle
                    Text = "FendaVo - Triangle Insert Tool";
                    LthTriangleFields();
                    break;

                case 206:	// Trigon
                    Text = "FendaVo - Trigon Insert Tool";
                    LthTrigonFields();
                    break;

                case 207:	// Pentagon
                    Text = "FendaVo - Pentagon Insert Tool";
                    LthPentagonFields();
                    break;

                case 208:	// Parallelogram
                    Text = "FendaVo - Paralellagram Insert Tool";
                    LthParallelogramFields();
                    break;

                case 209:	// Rectangle
                    Text = "FendaVo - Rectangle Insert Tool";
                    LthRectangleFields();
                    break;

                case 210:	// Grooving
                    Text = "FendaVo - Grooving Tool";
                    LthGroovingFields();
                    break;

                case 211:	// Cut Off
                    Text = "FendaVo - Cut Off Tool";
                    LthCutOffFields();
                    break;

                case 212:	// Groove Style Threading
                    Text = "FendaVo - Groove Style Threading Tool";
                    LthGrooveStyleThreadingToolFields();
                    break;

                case 213:	// Full Form Threading
                    Text = "FendaVo - Full Form Threading Tool";
                    LthFullFormThreadingToolFields();
                    break;

                case 214:	// 35 Deg V Profile
                Text = "FendaVo - 35 deg V Profile Tool";
                    Lth35VNProfileToolFields();
                    break;

                case 215:	// Radial (ER? 0)
                    break;

                case 216: // Tangent
                    break;

                case 217: // Axial (ER? 90)
                    break;

                case 218:	// 75 Degree Diamond Tool
                    Text = "FendaVo - 75 Degree Diamond Tool";
                    Lth75DegDiamondFields();
                    break;

                case 219:	// Prime A
                    Text = "FendaVo - Prime A Tool";
                    LthPrimeAFields();
                    break;

                case 220:	// Prime B
                    Text = "FendaVo - Prime B Tool";
                    LthPrimeBFields();
                    break;

                case 500:	// 4 Point - Not in use
                    break;

                // Codes 550 to 552 are probes, each filled by its own method.
                case 550:	// Ball Probe
                    Text = "FendaVo - Ball Probe Tool";
                    BallProbeToolFields();
                    break;

                case 551:	// Disk Probe
                    Text = "FendaVo - Disk Probe Tool";
                    DiskProbeToolFields();
                    break;

                case 552:	// Cyl Probe
                    Text = "FendaVo - Cylinder Probe Tool";
                    CylinderProbeToolFields();
                    break;

                // Codes from 700 are linear broaches and codes from 750 are rotary broaches. Each
                // handled code calls its own fill method.
                case 700:	// LinearHexagonBroach
                    Text = "FendaVo - Linear Hexagon Broach Tool";
                    LinearHexagonBroachFields();
                    break;

                case 701:	// LinearKeyway
                    Text = "FendaVo - Linear Keyway Broach Tool";
                    LinearKeywayBroachFields();
                    break;

                case 702:	// LinearChamfer
                    Text = "FendaVo - Linear Chamfer Broach Tool";
                    LinearChamferBroachFields();
                    break;

                case 703:	// LinearCorner
                    Text = "FendaVo - Linear Corner Broach Tool";
                    LinearCornerBroachFields();
                    break;

                case 704:	// LinearSixLobe
                    Text = "FendaVo - Linear 6 Lobe Broach Tool";
                    Linear6LobeBroachFields();
                    break;

                case 730:	// LinearExtHexagon
                    break;

                case 731:	// LinearExtDHexagon
                    break;

                case 750:	// RotaryHexagonBroachTool
                    Text = "FendaVo - Rotary Hexagon Broach Tool";
                    RotaryHexBroachFields();
                    break;

                case 751:	// RotaryDoubleHexagonBroachTool
                    Text = "FendaVo - Rotary Double Hexagon Broach Tool";
                    RotaryDHexagonBroachFields();
                    break;

                case 752:	// RotaryRectangleBroachTool
                    Text = "FendaVo - Rotary Rectangle Broach Tool";
                    RotaryRectangleBroachFields();
                    break;

                case 753:	// RotarySixLobeBroachTool
                    Text = "FendaVo - Rotary 6 Lobe Broach Tool";
                    Rotary6LobeBroachFields();
                    break;

                case 770:	// Rotary External Hex Broach Tool
                    Text = "FendaVo - Rotary External Hex Broach Tool";
                    RotaryExtHexBroachFields();
                    break;

                case 780:	// Rotary External Double Hex Broach Tool
                    break;
            }
        }

        /// <summary>
        /// Does all the settings fields for the Rough and Finish End Mill Control User control.
        /// </summary>
        private void RoughAndFinishEndMillFields()
        {
            // The units option is passed through unchanged as InchUnits. The same pattern of
            // copying form properties into the control, then calling SetFieldsAndImages, repeats
            // for every per-type method below.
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
            // The control takes a tip diameter, while the form stores a radius, so the radius is
            // doubled. For example, a TipRadius of 0.125 gives 0.25.
            RoughFinEMCtrl.OptTipDiaVal = TipRadius * 2.0;
            RoughFinEMCtrl.OptNonCuttingCenterDiaVal = NonCuttingCenterDia;
            RoughFinEMCtrl.HasToolOptions = HasToolOptions;

            // Called after every property is assigned, so the control builds its fields and images
            // from the complete set of values.
            RoughFinEMCtrl.SetFieldsAndImages();
        }

        /// <summary>
        /// Does all the settings fields for the Ball Mill Control User control.
        /// </summary>
        private void BallMillFields()
        {   
            // The ball mill control receives the same shank values as the end mill control, but it
            // gets no tip diameter and no non-cutting center diameter.
            BallMillControl.InchUnits = ToolUnitsOption;
            BallMillControl.ToolShankSelectionIdx = ToolShankOption;
            BallMillControl.HasToolOptions = HasToolOptions;
            BallMillControl.MainDiaVal = MainDia;
            BallMillControl.OverallLengthVal = OverAllLength;
            BallMillControl.BottomCornerRadVal = CornerRad;
            BallMillControl.FluteLengthVal = FluteLength;
            BallMillControl.OptTopCornerRadVal = TopCornerRad;
            // The ball mill's taper angle comes from OptTprAng, whereas the end mill, convex,
            // shell, fly cutter and key cutter controls take TaperAngle.
            BallMillControl.OptTaperAngleVal = OptTprAng;
            BallMillControl.OptShankTaperLengthVal = ShankTaperLength;
            BallMillControl.OptShankDiaVal = ShankDia;
            BallMillControl.OptShankTaperAngleVal = ShankTaprAng;
            BallMillControl.OptShankTaperLengthVal = ShankTaperLength;
            BallMillControl.OptShankDistToTransitionVal = DistToTransition;
            BallMillControl.OptLargeShankDiaVal = LargeShankDia;
            // Builds the control's fields and images from the values set above, so it must stay
            // last.
            BallMillControl.SetFieldsAndImages();
        }

        /// <summary>
        /// Does all the settings fields for the Convex Mill Control User control.
        /// </summary>
        private void ConvexTipMillFields()
        {
            ConvexMillControl.InchUnits = ToolUnitsOption;
            ConvexMillControl.ToolShankSelectionIdx = ToolShankOption;
            ConvexMillControl.HasToolOptions = HasToolOptions;
            ConvexMillControl.MainDiaVal = MainDia;
            // The tip diameter comes from FluteTipDia directly, while TipRad takes TipRadius
            // without doubling.
            ConvexMillControl.TipDiaVal = FluteTipDia;
            ConvexMillControl.TipRad = TipRadius;
            // The flat is stored as a radius and passed as a diameter. For example, a FlatRadius
            // of 0.1 gives a FlatDia of 0.2.
            ConvexMillControl.FlatDia = FlatRadius * 2.0;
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
        /// Does all the settings fields for the Lollipop Mill User control.
        /// </summary>
        private void LollipopMillFields()
        {
            // The lollipop control gets only the diameter, the lengths and the shank values. No
            // corner radius or taper values are passed.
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
        /// Does all the settings fields for the Tangent Mill User control.
        /// </summary>
        private void TangentMillFields()
        {
            TangentMillCtrl.InchUnits = ToolUnitsOption;
            TangentMillCtrl.ToolShankSelectionIdx = ToolShankOption;
            // Options are turned off for this control whatever the form's HasToolOptions holds.
            // The barrel, tapered barrel and dove tail controls do the same.
            TangentMillCtrl.HasToolOptions = false;
            // The tangent mill takes TipRadius and ProfileRad but no MainDia.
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

        /// <summary>
        /// Does all the settings fields for the Barrel Mill User control.
        /// </summary>
        private void BarrelMillFields()
        {
            BarrelMillCtrl.InchUnits = ToolUnitsOption;
            BarrelMillCtrl.ToolShankSelectionIdx = ToolShankOption;
            // HasToolOptions is fixed to false here as well.
            BarrelMillCtrl.HasToolOptions = false;
            // The barrel control's tip radius comes from CornerRad, not TipRadius, and its top
            // radius from TopCornerRad.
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

        /// <summary>
        /// Does all the settings fields for the Tapered Barrel Mill User control.
        /// </summary>
        private void TaperedBarrelMillFields()
        {
            TaperBarrelMillCtrl.InchUnits = ToolUnitsOption;
            TaperBarrelMillCtrl.ToolShankSelectionIdx = ToolShankOption;
            // HasToolOptions is fixed to false for the tapered barrel control too.
            TaperBarrelMillCtrl.HasToolOptions = false;
            TaperBarrelMillCtrl.TopRadVal = TopCornerRad;
            TaperBarrelMillCtrl.TipRadVal = CornerRad;
            // FlatRadius is doubled into a diameter, as for the convex tip mill.
            TaperBarrelMillCtrl.FlatDia = FlatRadius * 2.0;
            TaperBarrelMillCtrl.ProfileRadVal = ProfileRad;
            // The taper angle for this control comes from DraftAngle.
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
        /// Does all the settings fields for the Dove Tail Mill User control.
        /// </summary>
        private void DoveTailMillFields()
        {
            DoveTailMillCtrl.InchUnits = ToolUnitsOption;
            DoveTailMillCtrl.ToolShankSelectionIdx = ToolShankOption;
            // HasToolOptions is fixed to false for the dove tail control too.
            DoveTailMillCtrl.HasToolOptions = false;
            DoveTailMillCtrl.TipRadVal = CornerRad;
            // The tool diameter comes from FluteTipDia, and the taper angle from DraftAngle.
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
        /// Does all the settings fields for the Shell and Fly Cutter User control.
        /// </summary>
        private void ShellMillAndFlyCutterFields()
        {
            // The shell and fly cutter control is shared by codes 3 and 14, so both get the same
            // values, including the option taper angle and taper length.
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
            ShellFlyMillCtrl.OptShankDistToTransitionVal = DistToTransition;
            ShellFlyMillCtrl.OptTaperAngleVal = TaperAngle;
            // TaperLength is passed only to this control. The other controls here receive
            // ShankTaperLength instead.
            ShellFlyMillCtrl.OptTaperLengthVal = TaperLength;
            ShellFlyMillCtrl.SetFieldsAndImages();
        }

        /// <summary>
        /// Does all the settings fields for the Face Cutter User control.
        /// </summary>
        private void FaceMillFields()
        {
            FaceMillCtrl.InchUnits = ToolUnitsOption;
            FaceMillCtrl.MainDiaVal = MainDia;
            FaceMillCtrl.BottomCornerRadVal = CornerRad;
            FaceMillCtrl.FluteLengthVal = FluteLength;
            // Only the face mill control receives HeadLength.
            FaceMillCtrl.HeadLength = HeadLength;
            FaceMillCtrl.OverallLengthVal = OverAllLength;
            FaceMillCtrl.ToolShankSelectionIdx = ToolShankOption;
            FaceMillCtrl.OptLargeShankDiaVal = LargeShankDia;
            FaceMillCtrl.OptShankDiaVal = ShankDia;
            FaceMillCtrl.OptShankTaperAngleVal = ShankTaprAng;
            FaceMillCtrl.OptShankTaperLengthVal = ShankTaperLength;
            FaceMillCtrl.OptShankDistToTransitionVal = DistToTransition;
            FaceMillCtrl.OptTopCornerRadVal = TopCornerRad;
            // The face mill's option taper angle is taken from LeadAngle rather than TaperAngle.
            FaceMillCtrl.OptTaperAngleVal = LeadAngle;
            FaceMillCtrl.OptNonCuttingCenterDiaVal = NonCuttingCenterDia;
            FaceMillCtrl.HasToolOptions = HasToolOptions;
            // The face mill's tip diameter is NoseDiameter, passed as is, with no doubling.
            FaceMillCtrl.TipDiaVal = NoseDiameter;
            FaceMillCtrl.SetFieldsAndImages();
        }

        /// <summary>
        /// Does all the settings fields for the Key Cutter User control.
        /// </summary>
        private void KeyCutterFields()
        {
            // The key cutter sets TopCornerRadVal as a main value rather than an option value.
            KeyCutterCtrl.InchUnits = ToolUnitsOption;
            KeyCutterCtrl.MainDiaVal = MainDia;
            KeyCutterCtrl.BottomCornerRadVal = CornerRad;
            KeyCutterCtrl.TopCornerRadVal = TopCornerRad;
            KeyCutterCtrl.FluteLengthVal = FluteLength;
            // As for end mills, the stored TipRadius is doubled into a tip diameter. For example,
            // 0.05 gives 0.1.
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
            // Runs last so the key cutter control builds its fields and images from every value
            // set above.
            KeyCutterCtrl.SetFieldsAndImages();
        }
    }
}
