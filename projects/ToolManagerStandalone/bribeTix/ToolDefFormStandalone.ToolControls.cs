/*
 * Builds the tool definition form's editing controls for the current tool class and tool type, and
 * turns clicks on an orientation cross into a stored orientation id and a matching picture.
 * LoadControls runs in two stages. A class switch fills the offset panel, the holder-type combo
 * and the cross panel from the form's current property values, and a type switch then adds one
 * size-detail control to pnlToolSizeDetails. Each cross click handler writes an orientation id and
 * then calls an image update that maps the id back to a background image. The other loaders fill
 * the tool picture, the two database-bound combos and the per-class tool data.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using LORLEVEX.Controls.Library;
using ToolManager.Database;
using ToolManager.Tools;
using bribeTix.UtilityClasses;

namespace bribeTix
{
    public partial class ToolDefFormStandalone : Form
    {
        /// <summary>
        /// Takes the ids as parameters rather than reading ToolClassID, so the caller decides which
        /// class and type to build. The panels are not cleared here, so any earlier child controls
        /// stay in place unless the caller removes them. Only the control field for the chosen type
        /// is assigned; the other control fields keep their previous values, so code that reads one
        /// of them must check the tool type first.
        /// </summary>
        private void LoadControls(int toolClassId, int toolTypeId)
        {
            // The class stage runs before the type stage. An unknown class id matches no case and
            // adds no offset or cross control, but the type switch below still runs.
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

            // One switch mixes the mill, lathe, broach and probe ids of ToolTypes, which are unique
            // across the families.
            switch (toolTypeId)
            {
                // REMT, FEMT and SpotFaceMT all build MillRghFinTlCtrl into the same
                // RoughFinEMCtrl field, so later code cannot tell these three types apart from
                // that field alone.
                case (int)ToolTypes.REMT:
                    {
                        RoughFinEMCtrl = new bribeTix.Controls.MillRghFinTlCtrl(this);
                        pnlToolSizeDetails.Controls.Add(RoughFinEMCtrl);
                        // SupportsOptions is set per mill type. Cases that skip the assignment
                        // leave the flag at whatever value it already held.
                        SupportsOptions = true;
                        break;
                    }
                case (int)ToolTypes.FEMT:
                    RoughFinEMCtrl = new bribeTix.Controls.MillRghFinTlCtrl(this);
                    pnlToolSizeDetails.Controls.Add(RoughFinEMCtrl);
                    SupportsOptions = true;
                    break;
                case (int)ToolTypes.BEMT:
                    BallMillControl = new bribeTix.Controls.MillBallMillCtrl(this);
                    pnlToolSizeDetails.Controls.Add(BallMillControl);
                    SupportsOptions = true;
                    break;
                case (int)ToolTypes.ShellMT:
                    ShellFlyMillCtrl = new bribeTix.Controls.MillShellMillFlyCtrCtrl(this);
                    pnlToolSizeDetails.Controls.Add(ShellFlyMillCtrl);
                    SupportsOptions = true;
                    break;
                case (int)ToolTypes.FaceMT:
                    FaceMillCtrl = new bribeTix.Controls.MillFaceMillCtrl(this);
                    pnlToolSizeDetails.Controls.Add(FaceMillCtrl);
                    SupportsOptions = true;
                    break;
                case (int)ToolTypes.KeyCutMT:
                    KeyCutterCtrl = new bribeTix.Controls.MillKeyCutterCtrl(this);
                    pnlToolSizeDetails.Controls.Add(KeyCutterCtrl);
                    SupportsOptions = false;
                    break;
                case (int)ToolTypes.DrillMT:
                    DrillCtrl = new bribeTix.Controls.MillDrillCtrl(this);
                    pnlToolSizeDetails.Controls.Add(DrillCtrl);
                    SupportsOptions = false;
                    break;
                case (int)ToolTypes.CenterDrillMT:
                    CenterDrillCtrl = new bribeTix.Controls.MillCenterDrillCtrl(this);
                    pnlToolSizeDetails.Controls.Add(CenterDrillCtrl);
                    SupportsOptions = false;
                    break;
                case (int)ToolTypes.SpotDrillMT:
                    SpotDrillCtrl = new bribeTix.Controls.MillSpotDrillCtrl(this);
                    pnlToolSizeDetails.Controls.Add(SpotDrillCtrl);
                    SupportsOptions = false;
                    break;
                case (int)ToolTypes.BoreMT:
                    BoreToolCtrl = new bribeTix.Controls.MillBoreCtrl(this);
                    pnlToolSizeDetails.Controls.Add(BoreToolCtrl);
                    SupportsOptions = false;
                    break;
                case (int)ToolTypes.TapMT:
                    TapCtrl = new bribeTix.Controls.MillTapCtrl(this);
                    pnlToolSizeDetails.Controls.Add(TapCtrl);
                    SupportsOptions = false;
                    break;
                case (int)ToolTypes.CounterSinkMT:
                    CounterSinkToolCtrl = new bribeTix.Controls.MillCounterSinkCtrl(this);
                    pnlToolSizeDetails.Controls.Add(CounterSinkToolCtrl);
                    SupportsOptions = false;
                    break;
                case (int)ToolTypes.ReamerMT:
                    ReamerToolCtrl = new bribeTix.Controls.MillReamerCtrl(this);
                    pnlToolSizeDetails.Controls.Add(ReamerToolCtrl);
                    SupportsOptions = true;
                    break;
                case (int)ToolTypes.SpotFaceMT:
                    RoughFinEMCtrl = new bribeTix.Controls.MillRghFinTlCtrl(this);
                    pnlToolSizeDetails.Controls.Add(RoughFinEMCtrl);
                    SupportsOptions = true;
                    break;
                // FlyCutMT reuses the shell-mill control and field from the ShellMT case. This
                // case and ThrdMillHalfProfMT do not assign SupportsOptions, so the previous value
                // carries over.
                case (int)ToolTypes.FlyCutMT:
                    ShellFlyMillCtrl = new bribeTix.Controls.MillShellMillFlyCtrCtrl(this);
                    pnlToolSizeDetails.Controls.Add(ShellFlyMillCtrl);
                    break;
                case (int)ToolTypes.ThrdMillHalfProfMT:
                    SinglePtThdMillCtrl = new bribeTix.Controls.MillSnglPtThdMillCtrl(this);
                    pnlToolSizeDetails.Controls.Add(SinglePtThdMillCtrl);
                    break;
                case (int)ToolTypes.BackBoreMT:
                    BackBoreCtrl = new bribeTix.Controls.MillBackBoreCtrl(this);
                    pnlToolSizeDetails.Controls.Add(BackBoreCtrl);
                    SupportsOptions = false;
                    break;
                // RigidTapMT shares MillTapCtrl and the TapCtrl field with TapMT, so both tap
                // types are edited with the same size control.
                case (int)ToolTypes.RigidTapMT:
                    TapCtrl = new bribeTix.Controls.MillTapCtrl(this);
                    pnlToolSizeDetails.Controls.Add(TapCtrl);
                    SupportsOptions = false;
                    break;
                case (int)ToolTypes.RoundOverMT:
                    RoundoverToolCtrl = new bribeTix.Controls.MillRoundoverToolCtrl(this);
                    pnlToolSizeDetails.Controls.Add(RoundoverToolCtrl);
                    SupportsOptions = false;
                    break;
                // The 2D and 3D form mill types add no size control and clear SupportsOptions, so
                // pnlToolSizeDetails gets nothing new for them.
                case (int)ToolTypes._2DFormMT:
                    SupportsOptions = false;
                    break;
                case (int)ToolTypes._3DFormMT:
                    SupportsOptions = false;
                    break;
                case (int)ToolTypes.ThrdMillFullProfMT:
                    FullFormThdMillCtrl = new bribeTix.Controls.MillFullFormThdMillCtrl(this);
                    pnlToolSizeDetails.Controls.Add(FullFormThdMillCtrl);
                    SupportsOptions = false;
                    break;
                case (int)ToolTypes.LolliMT:
                    LolliPopCtrl = new bribeTix.Controls.MillLolliPopCtrl(this);
                    pnlToolSizeDetails.Controls.Add(LolliPopCtrl);
                    SupportsOptions = false;
                    break;
                case (int)ToolTypes.ConvexTipMT:
                    ConvexMillControl = new bribeTix.Controls.MillCvxTipTlCtrl(this);
                    pnlToolSizeDetails.Controls.Add(ConvexMillControl);
                    SupportsOptions = true;
                    break;
                case (int)ToolTypes.BarrelMT:
                    BarrelMillCtrl = new bribeTix.Controls.MillBarrelMillCtrl(this);
                    pnlToolSizeDetails.Controls.Add(BarrelMillCtrl);
                    SupportsOptions = true;
                    break;
                case (int)ToolTypes.DoveTailMT:
                    DoveTailMillCtrl = new bribeTix.Controls.MillDoveTailMillCtrl(this);
                    pnlToolSizeDetails.Controls.Add(DoveTailMillCtrl);
                    SupportsOptions = false;
                    break;
                // Inserted tools have no size panel.
                case (int)ToolTypes.InsertedMT:
                    break;
                case (int)ToolTypes.TangentMT:
                    TangentMillCtrl = new bribeTix.Controls.MillTangentMillCtrl(this);
                    pnlToolSizeDetails.Controls.Add(TangentMillCtrl);
                    SupportsOptions = true;
                    break;
                case (int)ToolTypes.TaperedBarrelMT:
                    TaperBarrelMillCtrl = new bribeTix.Controls.MillTaperBarrelMillCtrl(this);
                    pnlToolSizeDetails.Controls.Add(TaperBarrelMillCtrl);
                    SupportsOptions = true;
                    break;
                // None of the lathe cases touch SupportsOptions. Every lathe size control is built
                // with the form passed in, just like the mill controls.
                case (int)ToolTypes._80DiaCLT:
                    L80DiamondCtrl = new bribeTix.Controls.LthTl80DiamondCtrl(this);
                    pnlToolSizeDetails.Controls.Add(L80DiamondCtrl);
                    break;
                case (int)ToolTypes._55DiaDLT:
                    L55DiamondCtrl = new bribeTix.Controls.LthTl55dDiamondCtrl(this);
                    pnlToolSizeDetails.Controls.Add(L55DiamondCtrl);
                    break;
                case (int)ToolTypes._35DiaVLT:
                    L35DiamondCtrl = new bribeTix.Controls.LthTl35vDiamondCtrl(this);
                    pnlToolSizeDetails.Controls.Add(L35DiamondCtrl);
                    break;
                case (int)ToolTypes.RoundRLT:
                    LthRoundCtrl = new bribeTix.Controls.LthTlRoundCtrl(this);
                    pnlToolSizeDetails.Controls.Add(LthRoundCtrl);
                    break;
                case (int)ToolTypes.SquareSLT:
                    LthSquareCtrl = new bribeTix.Controls.LthTlSquareCtrl(this);
                    pnlToolSizeDetails.Controls.Add(LthSquareCtrl);
                    break;
                case (int)ToolTypes.TriangleTLT:
                    LthTriangleCtrl = new bribeTix.Controls.LthTlTriangleCtrl(this);
                    pnlToolSizeDetails.Controls.Add(LthTriangleCtrl);
                    break;
                case (int)ToolTypes.TrigonWLT:
                    LthTrigonCtrl = new bribeTix.Controls.LthTlTrigonCtrl(this);
                    pnlToolSizeDetails.Controls.Add(LthTrigonCtrl);
                    break;
                case (int)ToolTypes.PentagonPLT:
                    LthPentagonCtrl = new bribeTix.Controls.LthTlPentagonCtrl(this);
                    pnlToolSizeDetails.Controls.Add(LthPentagonCtrl);
                    break;
                case (int)ToolTypes.Parallel55KLT:
                    LthParallelogramCtrl = new bribeTix.Controls.LthTl55ParallelogramCtrl(this);
                    pnlToolSizeDetails.Controls.Add(LthParallelogramCtrl);
                    break;
                case (int)ToolTypes.RectangleLLT:
                    LthRectangleCtrl = new bribeTix.Controls.LthTlRectangleCtrl(this);
                    pnlToolSizeDetails.Controls.Add(LthRectangleCtrl);
                    break;
                case (int)ToolTypes.GrooveLT:
                    LthGroovingCtrl = new bribeTix.Controls.LthTlGroovingCtrl(this);
                    pnlToolSizeDetails.Controls.Add(LthGroovingCtrl);
                    break;
                case (int)ToolTypes.CutOffLT:
                    LthCutOffCtrl = new bribeTix.Controls.LthTlCutOffCtrl(this);
                    pnlToolSizeDetails.Controls.Add(LthCutOffCtrl);
                    break;
                case (int)ToolTypes.ThreadNLT:
                    LthGrooveStyleThdCtrl = new bribeTix.Controls.LthTlGrooveStyleThdCtrl(this);
                    pnlToolSizeDetails.Controls.Add(LthGrooveStyleThdCtrl);
                    break;
                case (int)ToolTypes.ThreadLLT:
                    LthFullFormThreadCtrl = new bribeTix.Controls.LthTlFullFormThreadCtrl(this);
                    pnlToolSizeDetails.Controls.Add(LthFullFormThreadCtrl);
                    break;
                case (int)ToolTypes.ProfileVNLT:
                    Lth35VNProfileCtrl = new bribeTix.Controls.LthTl35VNProfileCtrl(this);
                    pnlToolSizeDetails.Controls.Add(Lth35VNProfileCtrl);
                    break;
                // The 2D form, 3D form and utility lathe types add no size control.
                case (int)ToolTypes._2DFormLT:
                    break;
                case (int)ToolTypes._3DFormLT:
                    break;
                case (int)ToolTypes.UtilLT:
                    break;
                case (int)ToolTypes._75DiaELT:
                    L75DiamondCtrl = new bribeTix.Controls.LthTl75eDiamondCtrl(this);
                    pnlToolSizeDetails.Controls.Add(L75DiamondCtrl);
                    break;
                case (int)ToolTypes.PrimeA:
                    LthPrimeACtrl = new bribeTix.Controls.LthTlPrimeACtrl(this);
                    pnlToolSizeDetails.Controls.Add(LthPrimeACtrl);
                    break;
                case (int)ToolTypes.PrimeB:
                    LthPrimeBCtrl = new bribeTix.Controls.LthTlPrimeBCtrl(this);
                    pnlToolSizeDetails.Controls.Add(LthPrimeBCtrl);
                    break;
                // Broaching types are split between linear and rotary ids.
                case (int)ToolTypes.BallPT:
                    // Probe and broach size controls are constructed without the form reference,
                    // unlike the mill and lathe controls above.
                    ProbeBallCtrl = new bribeTix.Controls.ProbeTlBallCtrl();
                    pnlToolSizeDetails.Controls.Add(ProbeBallCtrl);
                    break;
                case (int)ToolTypes.DiscPT:
                    ProbeDiskCtrl = new bribeTix.Controls.ProbeTlDiskCtrl();
                    pnlToolSizeDetails.Controls.Add(ProbeDiskCtrl);
                    break;
                case (int)ToolTypes.CylinderPT:
                    ProbeCylinderCtrl = new bribeTix.Controls.ProbeTlCylinderCtrl();
                    pnlToolSizeDetails.Controls.Add(ProbeCylinderCtrl);
                    break;
                // Broach types come in two groups: linear ids (lin prefix) and rotary ids (rot
                // prefix). Each id has its own control class and field.
                case (int)ToolTypes.linHexBrch:
                    BroachLHexCtrl = new bribeTix.Controls.BroachLHexControl();
                    pnlToolSizeDetails.Controls.Add(BroachLHexCtrl);
                    break;
                case (int)ToolTypes.linKeyBrch:
                    BroachLKeyCtrl = new bribeTix.Controls.BroachLKeyControl();
                    pnlToolSizeDetails.Controls.Add(BroachLKeyCtrl);
                    break;
                case (int)ToolTypes.linChamBrch:
                    BroachLChamferCtrl = new bribeTix.Controls.BroachLChamferControl();
                    pnlToolSizeDetails.Controls.Add(BroachLChamferCtrl);
                    break;
                case (int)ToolTypes.linCornBrch:
                    BroachLCornerCtrl = new bribeTix.Controls.BroachLCornerControl();
                    pnlToolSizeDetails.Controls.Add(BroachLCornerCtrl);
                    break;
                case (int)ToolTypes.linHexalBrch:
                    BroachL6LobeCtrl = new bribeTix.Controls.BroachL6LobeControl();
                    pnlToolSizeDetails.Controls.Add(BroachL6LobeCtrl);
                    break;
                case (int)ToolTypes.rotHexBrch:
                    BroachRHexCtrl = new bribeTix.Controls.BroachRHexControl();
                    pnlToolSizeDetails.Controls.Add(BroachRHexCtrl);
                    break;
                case (int)ToolTypes.rotDblHexBrch:
                    BroachRDHexCtrl = new bribeTix.Controls.BroachRDHexControl();
                    pnlToolSizeDetails.Controls.Add(BroachRDHexCtrl);
                    break;
                case (int)ToolTypes.rotRetBrch:
                    BroachRRectangleCtrl = new bribeTix.Controls.BroachRRectangleControl();
                    pnlToolSizeDetails.Controls.Add(BroachRRectangleCtrl);
                    break;
                case (int)ToolTypes.rotHexalBrch:
                    BroachR6LobeCtrl = new bribeTix.Controls.BroachR6LobeControl();
                    pnlToolSizeDetails.Controls.Add(BroachR6LobeCtrl);
                    break;
                case (int)ToolTypes.rotExtHexRotBrch:
                    BroachRExternalHexCtrl = new bribeTix.Controls.BroachRExternalHexControl();
                    pnlToolSizeDetails.Controls.Add(BroachRExternalHexCtrl);
                    break;


            }


        }

        /// <summary>
        /// Adds the mill offset control and the mill orientation cross, and switches the
        /// holder-type combo to the mill holder list. These are the steps LoadControls runs for the
        /// mill class.
        /// </summary>
        private void LoadMillToolClassControls()
        {
            // The offset control gets the form reference, so it can work with form state after it
            // is built.
            MillToolsOffsetCtrl = new bribeTix.Controls.MillingToolsOffsetDetailsCtrl(this);
            pnlToolOffsetDetails.Controls.Add(MillToolsOffsetCtrl);
            MillCrossCtrl = new bribeTix.Controls.MillCrossControl();
            // The image update runs before the click handler is attached, so the cross starts out
            // matching the stored orientation rather than waiting for the first click.
            MillToolCrossImageUpdate();
            MillCrossCtrl.ZoneClicked += MillCrossUserControl_ZoneClicked;
            cboToolHolderType.Items.Clear();
            // ComboBoxValues supplies list items whose Item1 member is displayed, as set by the
            // next line. Lathe tools use a different list, while broach and probe tools reuse this
            // mill list.
            cboToolHolderType.DataSource = ComboBoxValues.MillToolHolderTypeList();
            cboToolHolderType.DisplayMember = "Item1";
            pnlToolCrossHolder.Controls.Add(MillCrossCtrl);

            // set chkOptions visible prop
            chkOptions.Visible = SupportsOptions;
            chkOther.Visible = false;
        }

        /// <summary>
        /// Builds the lathe offset control from the form's stored values and places the lathe
        /// orientation cross. Numeric fields are formatted with the format string that
        /// Utils.UnitsFormat returns for ToolUnitsOption, so every length shows in the tool's unit
        /// style.
        /// </summary>
        private void LoadTurnToolClassControls()
        {
            LthTlOffsetCtrl = new bribeTix.Controls.LthToolsOffsetCtrl();
            LthTlOffsetCtrl.txtMthToolLengthOffset.Text =
                ToolLengthOffsetNum.ToString(Utils.UnitsFormat(ToolUnitsOption));
            LthTlOffsetCtrl.txtMthStickoutLength.Text = ToolStickoutLength.ToString(Utils.UnitsFormat(ToolUnitsOption));
            LthTlOffsetCtrl.txtMthHolderLen.Text = RenderedHolderLength.ToString(Utils.UnitsFormat(ToolUnitsOption));

            // Check for non standard attachment.
            LthTlOffsetCtrl.chkShankFrontAttachment.Checked = ITNonStandardAttachement;
            LthTlOffsetCtrl.chkInsertFaceUp.Checked = InsertFaceUp;
            // The shank size field is made visible only on this lathe path. No other class loader
            // in this method set touches it.
            this.lblShankSize.Visible = true;
            this.txtMthShankSize.Visible = true;

            // The diameter and face relief labels and boxes appear only when LatheToolHolderTypeID
            // is 0. For any other holder type id, all four are hidden.
            LthTlOffsetCtrl.lblDiameterRelief.Visible = LatheToolHolderTypeID == 0;
            LthTlOffsetCtrl.lblFaceRelief.Visible = LatheToolHolderTypeID == 0;
            LthTlOffsetCtrl.txtMthDiameterRelief.Visible = LatheToolHolderTypeID == 0;
            LthTlOffsetCtrl.txtMthFaceRelief.Visible = LatheToolHolderTypeID == 0;
            cboToolHolderType.Items.Clear();
            cboToolHolderType.DataSource = ComboBoxValues.LatheToolHolderTypeList();
            cboToolHolderType.DisplayMember = "Item1";
            // cboCutXPlus depends on item order: index 0 stands for CutXPlus true and index 1 for
            // false. Reordering the combo items would invert the meaning.
            if (CutXPlus)
            {
                LthTlOffsetCtrl.cboCutXPlus.SelectedIndex = 0;
            }
            else
            {
                LthTlOffsetCtrl.cboCutXPlus.SelectedIndex = 1;
            }
            LthTlOffsetCtrl.txtMthNotchRamp.Text = NotchRamp.ToString(Utils.UnitsFormat(ToolUnitsOption));
            // The cross is built and its image set from LatheToolOrientationID before the click
            // handler is attached. Id 5, for example, starts the cross on the LatheCrossHQ2 image.
            LatheCrossCtrl = new bribeTix.Controls.LatheCrossControl();
            LatheToolCrossImageUpdate();
            LatheCrossCtrl.ZoneClicked += LatheCrossUserControl_ZoneClicked;
            pnlToolCrossHolder.Controls.Add(LatheCrossCtrl);
            pnlToolOffsetDetails.Controls.Add(LthTlOffsetCtrl);

            // Set up right panel visibility
            chkOptions.Visible = false;
            chkOther.Visible = SupportsOther;
        }

        /// <summary>
        /// Builds the broach offset control and reuses the mill orientation cross and its click
        /// handler. Duplication support decides which fields are visible.
        /// </summary>
        private void LoadBroachToolClassControls()
        {
            BroachTlOfstCtrl = new bribeTix.Controls.BroachToolsOffsetDetailsCtrl(this);

            // The setup orientation angle and its direction panel are shown only when duplication
            // is not supported. The duplication combo and count fields are shown only when it is,
            // so the two sets of fields never appear together.
            BroachTlOfstCtrl.txtMthSetupOrientAng.Visible = !BroachSupportsDuplication;
            cboToolHolderType.Items.Clear();
            cboToolHolderType.DataSource = ComboBoxValues.MillToolHolderTypeList();
            cboToolHolderType.DisplayMember = "Item1";
            // The angle text holds the magnitude and the radio buttons hold the direction. For
            // example, BroachSetupAngle of -30 shows as 30, and CW or CCW is taken from
            // BroachSetupAngleCW, not from the sign.
            BroachTlOfstCtrl.txtMthSetupOrientAng.Text =
                Math.Abs(BroachSetupAngle).ToString(Utils.UnitsFormat(ToolUnitsOption));
            BroachTlOfstCtrl.pnlSetupOrientDir.Visible = !BroachSupportsDuplication;
            BroachTlOfstCtrl.radBtnCW.Checked = BroachSetupAngleCW;
            BroachTlOfstCtrl.radBtnCCW.Checked = !BroachSetupAngleCW;
            BroachTlOfstCtrl.txtMthToolLengthOffset.Text =
                ToolLengthOffsetNum.ToString();
            BroachTlOfstCtrl.txtMthLengthOutOfHolder.Text =
                LengthOutOfHolder.ToString(Utils.UnitsFormat(ToolUnitsOption));
            BroachTlOfstCtrl.cboDuplicateType.Visible = BroachSupportsDuplication;
            // Setting SelectedIndex to a value other than -1 or a valid item index throws
            // ArgumentOutOfRangeException, so BroachDuplicationType must fit the combo's item
            // list.
            BroachTlOfstCtrl.cboDuplicateType.SelectedIndex = BroachDuplicationType;
            BroachTlOfstCtrl.pnlDuplicateTypeLbl.Visible = BroachSupportsDuplication;
            BroachTlOfstCtrl.txtMthTotalCount.Text = BroachDuplicationCount.ToString();
            // The total-count box needs both conditions. With duplication supported and the
            // selected index 0, the box is hidden but its label panel below still shows.
            BroachTlOfstCtrl.txtMthTotalCount.Visible = BroachSupportsDuplication && BroachTlOfstCtrl.cboDuplicateType.SelectedIndex > 0
                ? true : false;
            BroachTlOfstCtrl.pnlTotalCountLbl.Visible = BroachSupportsDuplication;
            pnlToolOffsetDetails.Controls.Add(BroachTlOfstCtrl);
            MillCrossCtrl = new bribeTix.Controls.MillCrossControl();
            MillToolCrossImageUpdate();
            MillCrossCtrl.ZoneClicked += MillCrossUserControl_ZoneClicked;
            pnlToolCrossHolder.Controls.Add(MillCrossCtrl);
        }

        /// <summary>
        /// Probe tools get only the orientation cross and the mill holder list. No offset control
        /// is added to pnlToolOffsetDetails.
        /// </summary>
        private void LoadProbeToolClassControls()
        {
            ProbeCrossCtrl = new bribeTix.Controls.ProbeCrossControl();
            ProbeToolCrossImageUpdate();
            cboToolHolderType.Items.Clear();
            cboToolHolderType.DataSource = ComboBoxValues.MillToolHolderTypeList();
            cboToolHolderType.DisplayMember = "Item1";
            ProbeCrossCtrl.ZoneClicked += ProbeCrossUserControl_ZoneClicked;
            pnlToolCrossHolder.Controls.Add(ProbeCrossCtrl);
        }

        /// <summary>
        /// Maps the zone name reported by the lathe cross to a LatheToolOrientation value. The
        /// comparisons are exact and case-sensitive. An unrecognised name leaves
        /// LatheToolOrientationID unchanged, but the image is still refreshed.
        /// </summary>
        private void LatheCrossUserControl_ZoneClicked(object sender, string zoneName)
        {
            if (zoneName == "VQ1")
            {
                LatheToolOrientationID = (int)LatheToolOrientation.VQ1;
            }
            else if (zoneName == "VQ2")
            {
                LatheToolOrientationID = (int)LatheToolOrientation.VQ2;
            }
            else if (zoneName == "VQ3")
            {
                LatheToolOrientationID = (int)LatheToolOrientation.VQ3;
            }
            else if (zoneName == "VQ4")
            {
                LatheToolOrientationID = (int)LatheToolOrientation.VQ4;
            }
            else if (zoneName == "HQ1")
            {
                LatheToolOrientationID = (int)LatheToolOrientation.HQ1;
            }
            else if (zoneName == "HQ2")
            {
                LatheToolOrientationID = (int)LatheToolOrientation.HQ2;
            }
            else if (zoneName == "HQ3")
            {
                LatheToolOrientationID = (int)LatheToolOrientation.HQ3;
            }
            else if (zoneName == "HQ4")
            {
                LatheToolOrientationID = (int)LatheToolOrientation.HQ4;
            }
            LatheToolCrossImageUpdate();
        }

        /// <summary>
        /// Picks the cross background from the raw id: 0–3 give VQ1–VQ4 and 4–7 give HQ1–HQ4. For
        /// example, 6 shows LatheCrossHQ3. Any other id leaves the current background image as it
        /// is.
        /// </summary>
        private void LatheToolCrossImageUpdate()
        {
            switch (LatheToolOrientationID)
            {
                case 0:
                    LatheCrossCtrl.BackgroundImage = bribeTix.Properties.Resources.LatheCrossVQ1;
                    break;

                case 1:
                    LatheCrossCtrl.BackgroundImage = bribeTix.Properties.Resources.LatheCrossVQ2;
                    break;

                case 2:
                    LatheCrossCtrl.BackgroundImage = bribeTix.Properties.Resources.LatheCrossVQ3;
                    break;

                case 3:
                    LatheCrossCtrl.BackgroundImage = bribeTix.Properties.Resources.LatheCrossVQ4;
                    break;

                case 4:
                    LatheCrossCtrl.BackgroundImage = bribeTix.Properties.Resources.LatheCrossHQ1;
                    break;

                case 5:
                    LatheCrossCtrl.BackgroundImage = bribeTix.Properties.Resources.LatheCrossHQ2;
                    break;

                case 6:
                    LatheCrossCtrl.BackgroundImage = bribeTix.Properties.Resources.LatheCrossHQ3;
                    break;

                case 7:
                    LatheCrossCtrl.BackgroundImage = bribeTix.Properties.Resources.LatheCrossHQ4;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Probe zones map to fixed ids: South 0, West 1, North 2, East 3. These match the cases in
        /// ProbeToolCrossImageUpdate. Any other zone name keeps the current id.
        /// </summary>
        private void ProbeCrossUserControl_ZoneClicked(object sender, string zoneName)
        {
            if (zoneName == "South")
            {
                ProbeToolOrientationID = 0;
            }
            else if (zoneName == "West")
            {
                ProbeToolOrientationID = 1;
            }
            else if (zoneName == "North")
            {
                ProbeToolOrientationID = 2;
            }
            else if (zoneName == "East")
            {
                ProbeToolOrientationID = 3;
            }
            ProbeToolCrossImageUpdate();
        }

        /// <summary>
        /// Ids outside 0–3 match no case and leave the probe cross background unchanged.
        /// </summary>
        private void ProbeToolCrossImageUpdate()
        {
            switch (ProbeToolOrientationID)
            {
                case 0:
                    ProbeCrossCtrl.BackgroundImage = bribeTix.Properties.Resources.ProbeSouth;
                    break;

                case 1:
                    ProbeCrossCtrl.BackgroundImage = bribeTix.Properties.Resources.ProbeWest;
                    break;

                case 2:
                    ProbeCrossCtrl.BackgroundImage = bribeTix.Properties.Resources.ProbeNorth;
                    break;

                case 3:
                    ProbeCrossCtrl.BackgroundImage = bribeTix.Properties.Resources.ProbeEast;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// An empty or null Picture skips the whole method, so picTool and GibbsImagePath keep
        /// whatever they held before.
        /// </summary>
        private void LoadToolImage()
        {
            if (!string.IsNullOrEmpty(Picture))
            {
                // Picture is treated as a name relative to the PicturePath record read from the
                // Tool Manager config file.
                string fileName = Path.Combine(ToolManager.FileSystem.ToolManagerFile.GetConfigFileRecord(ToolManager.FileSystem.ToolManagerFile.ConfigFilePath(), "PicturePath"), Picture);
                if (File.Exists(fileName))
                {
                    // Image.FromFile keeps the file open for as long as the image is in use.
                    // GibbsImagePath is updated only when the file exists.
                    picTool.Image = Image.FromFile(fileName);
                    GibbsImagePath = fileName;
                }
                else
                {
                    // When the file is missing, the picture is cleared and a warning with the full
                    // path is logged, and GibbsImagePath keeps its old value.
                    picTool.Image = null;
                    _logger.Warn($"Image file not found: {fileName}");
                }
            }
        }

        /// <summary>
        /// Binds the part-material and cut-type combos straight to tables in the shared
        /// connection's DataSet, looked up by each table class's TableName. This needs that DataSet
        /// to be loaded before the method is called.
        /// </summary>
        private void LoadComboDataSource()
        {
            cboTMiQPartMatl.DataSource = ToolManager.Database.SQLServerConnection.Connection.MyDataSet.Tables[ToolManager.Database.Tables.TMiQPartMaterial.TableName];
            cboTMiQCutType.DataSource = ToolManager.Database.SQLServerConnection.Connection.MyDataSet.Tables[ToolManager.Database.Tables.TMiQOpType.TableName];
        }

        /// <summary>
        /// Unlike LoadControls, this switches on the ToolClassID property. The mill branch shows
        /// chkOptions unconditionally, which overrides the SupportsOptions-based visibility set
        /// earlier. The broach and probe branches leave both checkboxes as they were.
        /// </summary>
        private void LoadToolData()
        {
            switch (ToolClassID)
            {
                case (int)ToolClass.MillTool:
                    LoadMillToolData();
                    chkOptions.Visible = true;
                    chkOther.Visible = false;
                    break;

                case (int)ToolClass.LatheTool:
                    LoadLatheToolData();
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
        /// Builds the statement by joining strings. The id is formatted with "#####", so 42 gives
        /// "SELECT col FROM tbl WHERE ToolID = 42", and ids longer than five digits still print all
        /// their digits.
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
