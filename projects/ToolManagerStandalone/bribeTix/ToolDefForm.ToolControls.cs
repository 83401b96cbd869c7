/*
 * Builds the tool-definition form's class-specific and type-specific editing controls, draws
 * orientation "cross" pickers, and loads the tool's picture and combo data. LoadControls first
 * runs one class loader, which adds the offset panel, the orientation cross and the holder-type
 * list. It then runs a separate switch on the type ID that adds the matching size-details control
 * to pnlToolSizeDetails. Each cross control's ZoneClicked handler stores an orientation ID in a
 * form field and calls the matching ...CrossImageUpdate method, which turns that ID into a
 * background image. Form state such as units, offsets and orientation IDs must be set before the
 * loaders run, because they copy it into the new controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ToolManager.FileSystem;
using bribeTix.UtilityClasses;
using ToolManager.Tools;
using LORLEVEX.Controls.Library;
using JalnoVia.ManagedUI;

namespace bribeTix
{
    public partial class ToolDefForm : ManagedForm
    {
        /// <summary>
        /// Runs two independent switches: the class ID picks the offset/cross loader, and the type
        /// ID picks the size-details control. Nothing checks that the type belongs to the class,
        /// and an ID matching no case adds nothing in that step. For example, class LatheTool with
        /// type ThreadLLT first runs LoadTurnToolClassControls and then adds an
        /// LthTlFullFormThreadCtrl.
        /// </summary>
        private void LoadControls(int toolClassId, int toolTypeId)
        {
            // The class loader runs first, so a class loader that reads SupportsOptions sees the
            // value from before this call's type switch assigns it.
            switch (toolClassId)
            {
                case (int)ToolClass.MillTool:
                    LoadMillToolClassControls();
                    break;
                case (int)ToolClass.LatheTool:
                    LoadTurnToolClassControls();
                    break;
                case (int)ToolClass.BroachingTool:
                    LoadBroachToolClassControls();
                    break;
                case (int)ToolClass.Probe:
                    LoadProbeToolClassControls();
                    break;
            }
            // Each case that has a size control stores it in its own field, so other partial-class
            // code can reach it later, and adds it to pnlToolSizeDetails. Mill cases also record
            // SupportsOptions, which decides whether the options checkbox applies.
            switch (toolTypeId)
            {
                // REMT, FEMT and SpotFaceMT all use the same MillRghFinTlCtrl type and the same
                // RoughFinEMCtrl field, so code reading that field cannot tell these three types
                // apart from the control alone.
                case (int)ToolTypes.REMT:
                    RoughFinEMCtrl = new Controls.MillRghFinTlCtrl(this);
                    pnlToolSizeDetails.Controls.Add(RoughFinEMCtrl);
                    SupportsOptions = true;
                    break;
                case (int)ToolTypes.FEMT:
                    RoughFinEMCtrl = new Controls.MillRghFinTlCtrl(this);
                    pnlToolSizeDetails.Controls.Add(RoughFinEMCtrl);
                    SupportsOptions = true;
                    break;
                case (int)ToolTypes.BEMT:
                    BallMillControl = new Controls.MillBallMillCtrl(this);
                    pnlToolSizeDetails.Controls.Add(BallMillControl);
                    SupportsOptions = true;
                    break;
                // ShellMT and FlyCutMT share MillShellMillFlyCtrCtrl and the ShellFlyMillCtrl
                // field.
                case (int)ToolTypes.ShellMT:
                    ShellFlyMillCtrl = new Controls.MillShellMillFlyCtrCtrl(this);
                    pnlToolSizeDetails.Controls.Add(ShellFlyMillCtrl);
                    SupportsOptions = true;
                    break;
                case (int)ToolTypes.FaceMT:
                    FaceMillCtrl = new Controls.MillFaceMillCtrl(this);
                    pnlToolSizeDetails.Controls.Add(FaceMillCtrl);
                    SupportsOptions = true;
                    break;
                case (int)ToolTypes.KeyCutMT:
                    KeyCutterCtrl = new Controls.MillKeyCutterCtrl(this);
                    pnlToolSizeDetails.Controls.Add(KeyCutterCtrl);
                    SupportsOptions = false;
                    break;
                case (int)ToolTypes.DrillMT:
                    DrillCtrl = new Controls.MillDrillCtrl(this);
                    pnlToolSizeDetails.Controls.Add(DrillCtrl);
                    SupportsOptions = false;
                    break;
                case (int)ToolTypes.CenterDrillMT:
                    CenterDrillCtrl = new Controls.MillCenterDrillCtrl(this);
                    pnlToolSizeDetails.Controls.Add(CenterDrillCtrl);
                    SupportsOptions = false;
                    break;
                case (int)ToolTypes.SpotDrillMT:
                    SpotDrillCtrl = new Controls.MillSpotDrillCtrl(this);
                    pnlToolSizeDetails.Controls.Add(SpotDrillCtrl);
                    SupportsOptions = false;
                    break;
            
            
                case (int)ToolTypes.BoreMT:
                    BoreToolCtrl = new Controls.MillBoreCtrl(this);
                    pnlToolSizeDetails.Controls.Add(BoreToolCtrl);
                    SupportsOptions = false;
                    break;
                // TapMT and RigidTapMT share MillTapCtrl and the TapCtrl field.
                case (int)ToolTypes.TapMT:
                    TapCtrl = new Controls.MillTapCtrl(this);
                    pnlToolSizeDetails.Controls.Add(TapCtrl);
                    SupportsOptions = false;
                    break;
                case (int)ToolTypes.CounterSinkMT:
                    CounterSinkToolCtrl = new Controls.MillCounterSinkCtrl(this);
                    pnlToolSizeDetails.Controls.Add(CounterSinkToolCtrl);
                    SupportsOptions = false;
                    break;
                case (int)ToolTypes.ReamerMT:
                    ReamerToolCtrl = new Controls.MillReamerCtrl(this);
                    pnlToolSizeDetails.Controls.Add(ReamerToolCtrl);
                    SupportsOptions = true;
                    break;


                case (int)ToolTypes.SpotFaceMT:
                    RoughFinEMCtrl = new Controls.MillRghFinTlCtrl(this);
                    pnlToolSizeDetails.Controls.Add(RoughFinEMCtrl);
                    SupportsOptions = true;
                    break;
                // This case and ThrdMillHalfProfMT below leave SupportsOptions at whatever value
                // it already had.
                case (int)ToolTypes.FlyCutMT:
                    ShellFlyMillCtrl = new Controls.MillShellMillFlyCtrCtrl(this);
                    pnlToolSizeDetails.Controls.Add(ShellFlyMillCtrl);
                    break;
                case (int)ToolTypes.ThrdMillHalfProfMT:
                    SinglePtThdMillCtrl = new Controls.MillSnglPtThdMillCtrl(this);
                    pnlToolSizeDetails.Controls.Add(SinglePtThdMillCtrl);
                    break;
                case (int)ToolTypes.BackBoreMT:
                    BackBoreCtrl = new Controls.MillBackBoreCtrl(this);
                    pnlToolSizeDetails.Controls.Add(BackBoreCtrl);
                    SupportsOptions = false;
                    break;
                case (int)ToolTypes.RigidTapMT:
                    TapCtrl = new Controls.MillTapCtrl(this);
                    pnlToolSizeDetails.Controls.Add(TapCtrl);
                    SupportsOptions = false;
                    break;
                case (int)ToolTypes.RoundOverMT:
                    RoundoverToolCtrl = new Controls.MillRoundoverToolCtrl(this);
                    pnlToolSizeDetails.Controls.Add(RoundoverToolCtrl);
                    SupportsOptions = false;
                    break;
                // The 2D and 3D form mill types add no size control and only clear
                // SupportsOptions, so pnlToolSizeDetails stays empty for them.
                case (int)ToolTypes._2DFormMT:
                    SupportsOptions = false;
                    break;
                case (int)ToolTypes._3DFormMT:
                    SupportsOptions = false;
                    break;
                case (int)ToolTypes.ThrdMillFullProfMT:
                    FullFormThdMillCtrl = new Controls.MillFullFormThdMillCtrl(this);
                    pnlToolSizeDetails.Controls.Add(FullFormThdMillCtrl);
                    SupportsOptions = false;
                    break;
                case (int)ToolTypes.LolliMT:
                    LolliPopCtrl = new Controls.MillLolliPopCtrl(this);
                    pnlToolSizeDetails.Controls.Add(LolliPopCtrl);
                    SupportsOptions = false;
                    break;
                case (int)ToolTypes.ConvexTipMT:
                    ConvexMillControl = new Controls.MillCvxTipTlCtrl(this);
                    pnlToolSizeDetails.Controls.Add(ConvexMillControl);
                    SupportsOptions = true;
                    break;
                case (int)ToolTypes.BarrelMT:
                    BarrelMillCtrl = new Controls.MillBarrelMillCtrl(this);
                    pnlToolSizeDetails.Controls.Add(BarrelMillCtrl);
                    SupportsOptions = true;
                    break;
                case (int)ToolTypes.DoveTailMT:
                    DoveTailMillCtrl = new Controls.MillDoveTailMillCtrl(this);
                    pnlToolSizeDetails.Controls.Add(DoveTailMillCtrl);
                    SupportsOptions = false;
                    break;
                // Inserted and custom mill types add no size control and leave SupportsOptions
                // unchanged.
                case (int)ToolTypes.InsertedMT:
                    break;
                case (int)ToolTypes.CustomMT:
                    break;
                case (int)ToolTypes.TangentMT:
                    TangentMillCtrl = new Controls.MillTangentMillCtrl(this);
                    pnlToolSizeDetails.Controls.Add(TangentMillCtrl);
                    SupportsOptions = true;
                    break;
                case (int)ToolTypes.TaperedBarrelMT:
                    TaperBarrelMillCtrl = new Controls.MillTaperBarrelMillCtrl(this);
                    pnlToolSizeDetails.Controls.Add(TaperBarrelMillCtrl);
                    SupportsOptions = true;
                    break;
            
            
                // None of the lathe cases touch SupportsOptions. For lathe tools, chkOptions is
                // hidden by LoadTurnToolClassControls and LoadToolData.
                case (int)ToolTypes.CustomLT:
                    break;
                //Lathe Diamonds
                case (int)ToolTypes._80DiaCLT:
                    L80DiamondCtrl = new Controls.LthTl80DiamondCtrl(this);
                    pnlToolSizeDetails.Controls.Add(L80DiamondCtrl);
                    break;
                case (int)ToolTypes._55DiaDLT:
                    L55DiamondCtrl = new Controls.LthTl55dDiamondCtrl(this);
                    pnlToolSizeDetails.Controls.Add(L55DiamondCtrl);
                    break;
                case (int)ToolTypes._35DiaVLT:
                    L35DiamondCtrl = new Controls.LthTl35vDiamondCtrl(this);
                    pnlToolSizeDetails.Controls.Add(L35DiamondCtrl);
                    break;
                case (int)ToolTypes.RoundRLT:
                    LthRoundCtrl = new Controls.LthTlRoundCtrl(this);
                    pnlToolSizeDetails.Controls.Add(LthRoundCtrl);
                    break;
                case (int)ToolTypes.SquareSLT:
                    LthSquareCtrl = new Controls.LthTlSquareCtrl(this);
                    pnlToolSizeDetails.Controls.Add(LthSquareCtrl);
                    break;
                case (int)ToolTypes.TriangleTLT:
                    LthTriangleCtrl = new Controls.LthTlTriangleCtrl(this);
                    pnlToolSizeDetails.Controls.Add(LthTriangleCtrl);
                    break;
                case (int)ToolTypes.TrigonWLT:
                    LthTrigonCtrl = new Controls.LthTlTrigonCtrl(this);
                    pnlToolSizeDetails.Controls.Add(LthTrigonCtrl);
                    break;
                case (int)ToolTypes.PentagonPLT:
                    LthPentagonCtrl = new Controls.LthTlPentagonCtrl(this);
                    pnlToolSizeDetails.Controls.Add(LthPentagonCtrl);
                    break;
                case (int)ToolTypes.Parallel55KLT:
                    LthParallelogramCtrl = new Controls.LthTl55ParallelogramCtrl(this);
                    pnlToolSizeDetails.Controls.Add(LthParallelogramCtrl);
                    break;
                case (int)ToolTypes.RectangleLLT:
                    LthRectangleCtrl = new Controls.LthTlRectangleCtrl(this);
                    pnlToolSizeDetails.Controls.Add(LthRectangleCtrl);
                    break;
                case (int)ToolTypes.GrooveLT:
                    LthGroovingCtrl = new Controls.LthTlGroovingCtrl(this);
                    pnlToolSizeDetails.Controls.Add(LthGroovingCtrl);
                    break;
                case (int)ToolTypes.CutOffLT:
                    LthCutOffCtrl = new Controls.LthTlCutOffCtrl(this);
                    pnlToolSizeDetails.Controls.Add(LthCutOffCtrl);
                    break;
                case (int)ToolTypes.ThreadNLT:
                    LthGrooveStyleThdCtrl = new Controls.LthTlGrooveStyleThdCtrl(this);
                    pnlToolSizeDetails.Controls.Add(LthGrooveStyleThdCtrl);
                    break;
                case (int)ToolTypes.ThreadLLT:
                    LthFullFormThreadCtrl = new Controls.LthTlFullFormThreadCtrl(this);
                    pnlToolSizeDetails.Controls.Add(LthFullFormThreadCtrl);
                    break;
                case (int)ToolTypes.ProfileVNLT:
                    Lth35VNProfileCtrl = new Controls.LthTl35VNProfileCtrl(this);
                    pnlToolSizeDetails.Controls.Add(Lth35VNProfileCtrl);
                    break;
                // The lathe 2D form, 3D form and utility types add no size control.
                case (int)ToolTypes._2DFormLT:
                    break;
                case (int)ToolTypes._3DFormLT:
                    break;
                case (int)ToolTypes.UtilLT:
                    break;
                case (int)ToolTypes._75DiaELT:
                    L75DiamondCtrl = new Controls.LthTl75eDiamondCtrl(this);
                    pnlToolSizeDetails.Controls.Add(L75DiamondCtrl);
                    break;
                case (int)ToolTypes.PrimeA:
                    LthPrimeACtrl = new Controls.LthTlPrimeACtrl(this);
                    pnlToolSizeDetails.Controls.Add(LthPrimeACtrl);
                    break;
                case (int)ToolTypes.PrimeB:
                    LthPrimeBCtrl = new Controls.LthTlPrimeBCtrl(this);
                    pnlToolSizeDetails.Controls.Add(LthPrimeBCtrl);
                    break;
            
            
                //Probe Tools
                case (int)ToolTypes._2DFormPT:
                    // The probe and broach size controls below are built with no constructor
                    // argument, unlike the mill and lathe ones, which get this form.
                    break;
                case (int)ToolTypes.BallPT:
                    ProbeBallCtrl = new Controls.ProbeTlBallCtrl();
                    pnlToolSizeDetails.Controls.Add(ProbeBallCtrl);
                    break;
                case (int)ToolTypes.DiscPT:
                    ProbeDiskCtrl = new Controls.ProbeTlDiskCtrl();
                    pnlToolSizeDetails.Controls.Add(ProbeDiskCtrl);
                    break;
                case (int)ToolTypes.CylinderPT:
                    ProbeCylinderCtrl = new Controls.ProbeTlCylinderCtrl();
                    pnlToolSizeDetails.Controls.Add(ProbeCylinderCtrl);
                    break;
                // Rotary and linear broach shapes each have their own control and field. The
                // rot2DfrmBrch and lin2DfrmBrch cases add nothing.
                case (int)ToolTypes.rotHexBrch:
                    BroachRHexCtrl = new Controls.BroachRHexControl();
                    pnlToolSizeDetails.Controls.Add(BroachRHexCtrl);
                    break;
                case (int)ToolTypes.rotDblHexBrch:
                    BroachRDHexCtrl = new Controls.BroachRDHexControl();
                    pnlToolSizeDetails.Controls.Add(BroachRDHexCtrl);
                    break;
                case (int)ToolTypes.rotRetBrch:
                    BroachRRectangleCtrl = new Controls.BroachRRectangleControl();
                    pnlToolSizeDetails.Controls.Add(BroachRRectangleCtrl);
                    break;
                case (int)ToolTypes.rotHexalBrch:
                    BroachR6LobeCtrl = new Controls.BroachR6LobeControl();
                    pnlToolSizeDetails.Controls.Add(BroachR6LobeCtrl);
                    break;
                case (int)ToolTypes.rotExtHexRotBrch:
                    BroachRExternalHexCtrl = new Controls.BroachRExternalHexControl();
                    pnlToolSizeDetails.Controls.Add(BroachRExternalHexCtrl);
                    break;
                case (int)ToolTypes.rot2DfrmBrch:
                    break;
                case (int)ToolTypes.linHexBrch:
                    BroachLHexCtrl = new Controls.BroachLHexControl();
                    pnlToolSizeDetails.Controls.Add(BroachLHexCtrl);
                    break;
                case (int)ToolTypes.linKeyBrch:
                    BroachLKeyCtrl = new Controls.BroachLKeyControl();
                    pnlToolSizeDetails.Controls.Add(BroachLKeyCtrl);
                    break;
                case (int)ToolTypes.linChamBrch:
                    BroachLChamferCtrl = new Controls.BroachLChamferControl();
                    pnlToolSizeDetails.Controls.Add(BroachLChamferCtrl);
                    break;
                case (int)ToolTypes.linCornBrch:
                    BroachLCornerCtrl = new Controls.BroachLCornerControl();
                    pnlToolSizeDetails.Controls.Add(BroachLCornerCtrl);
                    break;
                case (int)ToolTypes.linHexalBrch:
                    BroachL6LobeCtrl = new Controls.BroachL6LobeControl();
                    pnlToolSizeDetails.Controls.Add(BroachL6LobeCtrl);
                    break;
                case (int)ToolTypes.lin2DfrmBrch:
                    break;
            }
        }

        /// <summary>
        /// Adds the milling offset panel and the mill orientation cross, and fills the holder-type
        /// combo with mill holders.
        /// </summary>
        private void LoadMillToolClassControls()
        {
            // The offset control gets this form, so it can read the form's values and write them
            // back.
            MillToolsOffsetCtrl = new  Controls.MillingToolsOffsetDetailsCtrl (this);
            pnlToolOffsetDetails.Controls.Add(MillToolsOffsetCtrl);
            // The cross image is set before the ZoneClicked handler is attached and before the
            // cross is added to the holder panel. The first picture therefore reflects the stored
            // orientation with no click event.
            MillCrossCtrl = new Controls.MillCrossControl();

            MillToolCrossImageUpdate();

            MillCrossCtrl.ZoneClicked += MillCrossUserControl_ZoneClicked;

            // The combo is rebound to the mill holder list. DisplayMember "Item1" shows each
            // entry's Item1 property as its text.
            cboToolHolderType.Items.Clear();
            cboToolHolderType.DataSource = ComboBoxValues.MillToolHolderTypeList();
            cboToolHolderType.DisplayMember = "Item1";

            pnlToolCrossHolder.Controls.Add(MillCrossCtrl);
            // Takes SupportsOptions as it stands when this runs. When called from LoadControls,
            // that is before the type switch sets it. LoadToolData later makes chkOptions visible
            // for all mill tools anyway.
            chkOptions.Visible = SupportsOptions;
            chkOther.Visible = false;

        }
        /// <summary>
        /// Builds the lathe offset panel and fills its text boxes and checkboxes from form state.
        /// Then it shows the shank-size field, swaps in the lathe holder list and the lathe setup
        /// button icon, and adds the lathe orientation cross.
        /// </summary>
        private void LoadTurnToolClassControls()
        {
            LthTlOffsetCtrl = new Controls.LthToolsOffsetCtrl();
            // Lengths are written using Utils.UnitsFormat(ToolUnitsOption), so the text matches
            // the tool's current unit system. The offset number, stickout, holder length and notch
            // ramp all use the same format.
            LthTlOffsetCtrl.txtMthToolLengthOffset.Text = ToolLengthOffsetNum.ToString(Utils.UnitsFormat(ToolUnitsOption));
            LthTlOffsetCtrl.txtMthStickoutLength.Text = ToolStickoutLength.ToString(Utils.UnitsFormat(ToolUnitsOption));
            LthTlOffsetCtrl.txtMthHolderLen.Text = RenderedHolderLength.ToString(Utils.UnitsFormat(ToolUnitsOption));
            LthTlOffsetCtrl.chkShankFrontAttachment.Checked = ITNonStandardAttachement;
            LthTlOffsetCtrl.chkInsertFaceUp.Checked = InsertFaceUp;
            lblShankSize.Visible = true;
            txtMthShankSize.Visible = true;
            // The diameter-relief and face-relief labels and boxes appear only when
            // LatheToolHolderTypeID is 0. Any other holder type hides all four.
            LthTlOffsetCtrl.lblDiameterRelief.Visible = (LatheToolHolderTypeID == 0 );
            LthTlOffsetCtrl.lblFaceRelief.Visible = (LatheToolHolderTypeID == 0);
            LthTlOffsetCtrl.txtMthDiameterRelief.Visible = (LatheToolHolderTypeID == 0); 
            LthTlOffsetCtrl.txtMthFaceRelief.Visible =  (LatheToolHolderTypeID == 0);
           
            cboToolHolderType.Items.Clear();
            cboToolHolderType.DataSource = ComboBoxValues.LatheToolHolderTypeList();
            cboToolHolderType.DisplayMember = "Item1";

            btnToolSetupData.Image = Properties.Resources.LatheSetupToolDataBtnIcon;
            // Maps the CutXPlus flag onto the combo position: true selects index 0 and false
            // selects index 1. The combo's item order must keep that meaning.
            if (CutXPlus)
            {
                LthTlOffsetCtrl.cboCutXPlus.SelectedIndex = 0;
            }
            else
            {
                LthTlOffsetCtrl.cboCutXPlus.SelectedIndex = 1;
            }
            LthTlOffsetCtrl.txtMthNotchRamp.Text = NotchRamp.ToString(Utils.UnitsFormat(ToolUnitsOption));
            // As with the mill cross, the image is drawn from LatheToolOrientationID before the
            // click handler is attached.
            LatheCrossCtrl = new Controls.LatheCrossControl();

            LatheToolCrossImageUpdate();

            LatheCrossCtrl.ZoneClicked += LatheCrossUserControl_ZoneClicked;

            pnlToolCrossHolder.Controls.Add(LatheCrossCtrl);
            // The cross is added before the offset panel. Both go into separate holder panels, so
            // the order only affects when each appears.
            pnlToolOffsetDetails.Controls.Add(LthTlOffsetCtrl);
            chkOptions.Visible = false;
            chkOther.Visible = SupportsOther;
        }

        /// <summary>
        /// Sets up the broach offset panel from form state, uses the mill holder list, and shows
        /// the mill orientation cross, since broaches have no cross of their own.
        /// </summary>
        private void LoadBroachToolClassControls()
        {
            BroachTlOfstCtrl = new Controls.BroachToolsOffsetDetailsCtrl(this);
            // When duplication is supported, the setup-orientation angle box and its direction
            // panel are hidden and the duplication controls are shown instead. When it is not
            // supported, the reverse happens.
            BroachTlOfstCtrl.txtMthSetupOrientAng.Visible = !BroachSupportsDuplication;
            cboToolHolderType.Items.Clear();
            cboToolHolderType.DataSource = ComboBoxValues.MillToolHolderTypeList();
            cboToolHolderType.DisplayMember = "Item1";

            // Only the magnitude of the setup angle goes into the text box, and direction is
            // carried by the CW/CCW buttons. For example, a BroachSetupAngle of -30 displays as
            // 30. The buttons follow BroachSetupAngleCW, not the sign of the angle.
            BroachTlOfstCtrl.txtMthSetupOrientAng.Text = Math.Abs(BroachSetupAngle).ToString(Utils.UnitsFormat(ToolUnitsOption));
            BroachTlOfstCtrl.pnlSetupOrientDir.Visible = !BroachSupportsDuplication;
            BroachTlOfstCtrl.radBtnCW.Checked = BroachSetupAngleCW;
            BroachTlOfstCtrl.radBtnCCW.Checked = !BroachSetupAngleCW;
            BroachTlOfstCtrl.txtMthToolLengthOffset.Text = ToolLengthOffsetNum.ToString();
            BroachTlOfstCtrl.txtMthLengthOutOfHolder.Text = LengthOutOfHolder.ToString(Utils.UnitsFormat(ToolUnitsOption));
            BroachTlOfstCtrl.cboDuplicateType.Visible = BroachSupportsDuplication;
            // BroachDuplicationType is used directly as a combo index, so it must lie within the
            // combo's item range.
            BroachTlOfstCtrl.cboDuplicateType.SelectedIndex = BroachDuplicationType;
            BroachTlOfstCtrl.pnlDuplicateTypeLbl.Visible = BroachSupportsDuplication;
            BroachTlOfstCtrl.txtMthTotalCount.Text = BroachDuplicationCount.ToString();
            // The count box shows only when duplication is supported and the selected type index
            // is above 0. For example, duplication supported with type 0 shows the count label
            // panel but hides the box itself.
            BroachTlOfstCtrl.txtMthTotalCount.Visible = BroachSupportsDuplication && BroachTlOfstCtrl.cboDuplicateType.SelectedIndex > 0;
            BroachTlOfstCtrl.pnlTotalCountLbl.Visible = BroachSupportsDuplication;
            pnlToolOffsetDetails.Controls.Add(BroachTlOfstCtrl);
            // Broach tools reuse MillCrossControl and the mill click handler, so their orientation
            // follows the mill cross logic.
            MillCrossCtrl = new Controls.MillCrossControl();

            MillToolCrossImageUpdate();

            MillCrossCtrl.ZoneClicked += MillCrossUserControl_ZoneClicked;

            pnlToolCrossHolder.Controls.Add(MillCrossCtrl);
        }
        /// <summary>
        /// Adds only the probe orientation cross and the mill holder list. No offset panel is
        /// created for probes.
        /// </summary>
        private void LoadProbeToolClassControls()
        {
            ProbeCrossCtrl = new Controls.ProbeCrossControl();
            // The image is drawn from ProbeToolOrientationID before the click handler is attached.
            ProbeToolCrossImageUpdate();

            cboToolHolderType.Items.Clear();
            cboToolHolderType.DataSource = ComboBoxValues.MillToolHolderTypeList();
            cboToolHolderType.DisplayMember = "Item1";

            ProbeCrossCtrl.ZoneClicked += ProbeCrossUserControl_ZoneClicked;

            pnlToolCrossHolder.Controls.Add(ProbeCrossCtrl);
        }

        /// <summary>
        /// Converts the clicked zone name into a lathe orientation ID and then redraws. A name not
        /// listed leaves the ID unchanged, but the redraw still runs.
        /// </summary>
        private void LatheCrossUserControl_ZoneClicked(object sender, string zoneName)
        {
            // The zone names are exact, case-sensitive strings. They must match the names that
            // LatheCrossControl raises.
            switch (zoneName)
            {
                case "VQ1":
                    LatheToolOrientationID = (int)LatheToolOrientation.VQ1;
                    break;
                case "VQ2":
                    LatheToolOrientationID = (int)LatheToolOrientation.VQ2;
                    break;
                case "VQ3":
                    LatheToolOrientationID = (int)LatheToolOrientation.VQ3;
                    break;
                case "VQ4":
                    LatheToolOrientationID = (int)LatheToolOrientation.VQ4;
                    break;
                case "HQ1":
                    LatheToolOrientationID = (int)LatheToolOrientation.HQ1;
                    break;
                case "HQ2":
                    LatheToolOrientationID = (int)LatheToolOrientation.HQ2;
                    break;
                case "HQ3":
                    LatheToolOrientationID = (int)LatheToolOrientation.HQ3;
                    break;
                case "HQ4":
                    LatheToolOrientationID = (int)LatheToolOrientation.HQ4;
                    break;
            }
            LatheToolCrossImageUpdate();
        }

        /// <summary>
        /// Picks the lathe cross background that matches LatheToolOrientationID. An ID outside the
        /// eight VQ/HQ values leaves the current background as it is, so a freshly created cross
        /// would keep its default image.
        /// </summary>
        private void LatheToolCrossImageUpdate()
        {
            switch (LatheToolOrientationID)
            {
                case (int)LatheToolOrientation.VQ1:
                    LatheCrossCtrl.BackgroundImage = Properties.Resources.LatheCrossVQ1;
                    break;
                case (int)LatheToolOrientation.VQ2:
                    LatheCrossCtrl.BackgroundImage = Properties.Resources.LatheCrossVQ2;
                    break;
                case (int)LatheToolOrientation.VQ3:
                    LatheCrossCtrl.BackgroundImage = Properties.Resources.LatheCrossVQ3;
                    break;
                case (int)LatheToolOrientation.VQ4:
                    LatheCrossCtrl.BackgroundImage = Properties.Resources.LatheCrossVQ4;
                    break;
                case (int)LatheToolOrientation.HQ1:
                    LatheCrossCtrl.BackgroundImage = Properties.Resources.LatheCrossHQ1;
                    break;
                case (int)LatheToolOrientation.HQ2:
                    LatheCrossCtrl.BackgroundImage = Properties.Resources.LatheCrossHQ2;
                    break;
                case (int)LatheToolOrientation.HQ3:
                    LatheCrossCtrl.BackgroundImage = Properties.Resources.LatheCrossHQ3;
                    break;
                case (int)LatheToolOrientation.HQ4:
                    LatheCrossCtrl.BackgroundImage = Properties.Resources.LatheCrossHQ4;
                    break;
            }
        }

        /// <summary>
        /// Uses the MillToolOrientation values for probes. Only the four compass zones are handled,
        /// and any other name changes nothing before the redraw.
        /// </summary>
        private void ProbeCrossUserControl_ZoneClicked(object sender, string zoneName)
        {
            switch (zoneName)
            {
                case "South":
                    ProbeToolOrientationID = (int)MillToolOrientation.South;
                    break;
                case "West":
                    ProbeToolOrientationID = (int)MillToolOrientation.West;
                    break;
                case "North":
                    ProbeToolOrientationID = (int)MillToolOrientation.North;
                    break;
                case "East":
                    ProbeToolOrientationID = (int)MillToolOrientation.East;
                    break;
            }
            ProbeToolCrossImageUpdate();
        }

        /// <summary>
        /// Maps the probe orientation to one of four probe images. Any other ID leaves the
        /// background unchanged.
        /// </summary>
        private void ProbeToolCrossImageUpdate()
        {
            switch (ProbeToolOrientationID)
            {
                case (int)MillToolOrientation.South:
                    ProbeCrossCtrl.BackgroundImage = Properties.Resources.ProbeSouth;
                    break;
                case (int)MillToolOrientation.West:
                    ProbeCrossCtrl.BackgroundImage = Properties.Resources.ProbeWest;
                    break;
                case (int)MillToolOrientation.North:
                    ProbeCrossCtrl.BackgroundImage = Properties.Resources.ProbeNorth;
                    break;
                case (int)MillToolOrientation.East:
                    ProbeCrossCtrl.BackgroundImage = Properties.Resources.ProbeEast;
                    break;
            }
        }

        /// <summary>
        /// Builds the picture's full path from the configured "PicturePath" folder and the Picture
        /// file name, then shows the image when that file exists.
        /// </summary>
        private void LoadToolImage()
        {
            // An empty or null Picture skips everything, so picTool keeps whatever image it
            // already shows.
            if (!string.IsNullOrEmpty(Picture))
            {
                // Path.Combine joins the configured folder with Picture. If Picture is an absolute
                // path, Path.Combine returns Picture on its own.
                var imgFilePath = System.IO.Path.Combine(ToolManager.FileSystem.ToolManagerFile.GetConfigFileRecord(ToolManagerFile.ConfigFilePath()	, "PicturePath")	, Picture);

                if (System.IO.File.Exists(imgFilePath))
                {
                    // Image.FromFile keeps the file open for as long as the Image object exists.
                    // GibbsImagePath is updated only on this path.
                    picTool.Image = System.Drawing.Image.FromFile(imgFilePath);
                    GibbsImagePath = imgFilePath;
                }
                else
                {
                    picTool.Image = null;//reset pic if new tool is selected which does not have associated picture
                    // GibbsImagePath is left at its previous value when the file is missing.
                    _logger.Warn($"Image file not found: {imgFilePath}");
                }
            }
        }

        /// <summary>
        /// Binds the cut-type combo straight to the TMiQOpType table in the shared
        /// SQLServerConnection dataset. That table must already be loaded into MyDataSet, or the
        /// lookup by table name returns no table.
        /// </summary>
        private void LoadComboDataSource()
        {
            cboTMiQCutType.DataSource = ToolManager.Database.SQLServerConnection.Connection.MyDataSet.Tables[ToolManager.Database.Tables.TMiQOpType.TableName];
        }

        /// <summary>
        /// Runs the class-specific data loader and then sets checkbox visibility for mill and lathe
        /// tools. Broach and probe tools leave both checkboxes as they were.
        /// </summary>
        private void LoadToolData()
        {
            switch (ToolClassID)
            {
                case (int)ToolClass.MillTool:
                    LoadMillToolData();
                    // For mill tools this makes chkOptions visible regardless of SupportsOptions,
                    // overriding what LoadMillToolClassControls set.
                    chkOptions.Visible = true;
                    chkOther.Visible = false;
                    break;
                case (int)ToolClass.LatheTool:
                    LoadLatheToolData();
                    // For lathe tools, chkOther follows SupportsOther and chkOptions is hidden,
                    // matching LoadTurnToolClassControls.
                    chkOther.Visible = SupportsOther;
                    chkOptions.Visible = false;
                    break;

                case (int)ToolClass.BroachingTool:
                    LoadBroachingToolData();
                    break;
                case (int)ToolClass.Probe:
                    LoadProbeToolData();
                    break;
            }
        }

        /// <summary>
        /// Builds the SELECT text by plain concatenation. For example, table "T", column "C" and
        /// toolID 42 give "SELECT C FROM T WHERE ToolID = 42".
        /// </summary>
        private string QueryString(string table, string column, int toolID)
        {
            return "SELECT " + column + " FROM " + table + " WHERE ToolID = " + toolID.ToString("#####");
        }

        private string GetCellData(string table, string column, int toolID)
        {
            QueryString(table, column, toolID);
            return string.Empty;
        }

    }
}
