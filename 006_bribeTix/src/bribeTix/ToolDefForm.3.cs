using System;
using System.Drawing;
using System.Windows.Forms;
using ToolManager.FileSystem;
using bribeTix.UtilityClasses;
using LORLEVEX.Controls.Library;
using JalnoVia.ManagedUI;

namespace bribeTix
{
    public partial class ToolDefForm : ManagedForm
    {
        /// <summary>
        /// Builds the editors for one tool in two passes. The family switch adds the offset editor,
        /// holder list and orientation picker. The type switch then adds the size editor to
        /// pnlToolSizeDetails. Both passes only add controls and never clear the panels, so this is
        /// meant to run once per form.
        /// </summary>
        private void LoadControls(int toolClassId, int toolTypeId)
        {
            // The family pass runs before the type pass. So LoadMillToolClassControls reads
            // SupportsOptions before any case below sets it, and the mill Options checkbox shows
            // whatever value the property held beforehand.
            switch (toolClassId)
            {
                case ToolClass.ToolClassMill:
                    LoadMillToolClassControls();
                    break;
                case ToolClass.ToolClassLathe:
                    LoadTurnToolClassControls();
                    break;
                case ToolClass.ToolClassBroach:
                    LoadBroachToolClassControls();
                    break;
                case ToolClass.ToolClassProbe:
                    LoadProbeToolClassControls();
                    break;
            }
            // A type with an empty case, or with no case at all, adds no size editor and leaves
            // pnlToolSizeDetails empty. Only the mill cases change SupportsOptions; lathe, probe
            // and broach types leave it as it was.
            switch (toolTypeId)
            {
                // Several types share one editor class: rough/finish, round nose and chamfer mills
                // all use MillRghFinTlCtrl. Any of them assigns the same RoughFinEMCtrl field.
                case ToolType.ToolTypeMillRoughFinEndmill:
                    RoughFinEMCtrl = new Controls.MillRghFinTlCtrl(this);
                    pnlToolSizeDetails.Controls.Add(RoughFinEMCtrl);
                    SupportsOptions = true;
                    break;
                case ToolType.ToolTypeMillRoundNose:
                    RoughFinEMCtrl = new Controls.MillRghFinTlCtrl(this);
                    pnlToolSizeDetails.Controls.Add(RoughFinEMCtrl);
                    SupportsOptions = true;
                    break;
                case ToolType.ToolTypeMillBullNose:
                    BallMillControl = new Controls.MillBallMillCtrl(this);
                    pnlToolSizeDetails.Controls.Add(BallMillControl);
                    SupportsOptions = true;
                    break;
                case ToolType.ToolTypeMillShellFlyCutter:
                    ShellFlyMillCtrl = new Controls.MillShellMillFlyCtrCtrl(this);
                    pnlToolSizeDetails.Controls.Add(ShellFlyMillCtrl);
                    SupportsOptions = true;
                    break;
                case ToolType.ToolTypeMillFace:
                    FaceMillCtrl = new Controls.MillFaceMillCtrl(this);
                    pnlToolSizeDetails.Controls.Add(FaceMillCtrl);
                    SupportsOptions = true;
                    break;
                case ToolType.ToolTypeMillKeyCutter:
                    KeyCutterCtrl = new Controls.MillKeyCutterCtrl(this);
                    pnlToolSizeDetails.Controls.Add(KeyCutterCtrl);
                    SupportsOptions = false;
                    break;
                case ToolType.ToolTypeMillDrill:
                    DrillCtrl = new Controls.MillDrillCtrl(this);
                    pnlToolSizeDetails.Controls.Add(DrillCtrl);
                    SupportsOptions = false;
                    break;
                case ToolType.ToolTypeMillCenterDrill:
                    CenterDrillCtrl = new Controls.MillCenterDrillCtrl(this);
                    pnlToolSizeDetails.Controls.Add(CenterDrillCtrl);
                    SupportsOptions = false;
                    break;
                case ToolType.ToolTypeMillSpotDrill:
                    SpotDrillCtrl = new Controls.MillSpotDrillCtrl(this);
                    pnlToolSizeDetails.Controls.Add(SpotDrillCtrl);
                    SupportsOptions = false;
                    break;
            
            
                case ToolType.ToolTypeMillBore:
                    BoreToolCtrl = new Controls.MillBoreCtrl(this);
                    pnlToolSizeDetails.Controls.Add(BoreToolCtrl);
                    SupportsOptions = false;
                    break;
                case ToolType.ToolTypeMillTap:
                    TapCtrl = new Controls.MillTapCtrl(this);
                    pnlToolSizeDetails.Controls.Add(TapCtrl);
                    SupportsOptions = false;
                    break;
                case ToolType.ToolTypeMillCounterSink:
                    CounterSinkToolCtrl = new Controls.MillCounterSinkCtrl(this);
                    pnlToolSizeDetails.Controls.Add(CounterSinkToolCtrl);
                    SupportsOptions = false;
                    break;
                case ToolType.ToolTypeMillReamer:
                    ReamerToolCtrl = new Controls.MillReamerCtrl(this);
                    pnlToolSizeDetails.Controls.Add(ReamerToolCtrl);
                    SupportsOptions = true;
                    break;


                case ToolType.ToolTypeMillChamfer:
                    RoughFinEMCtrl = new Controls.MillRghFinTlCtrl(this);
                    pnlToolSizeDetails.Controls.Add(RoughFinEMCtrl);
                    SupportsOptions = true;
                    break;
                case ToolType.ToolTypeMillShellMill:
                    ShellFlyMillCtrl = new Controls.MillShellMillFlyCtrCtrl(this);
                    pnlToolSizeDetails.Controls.Add(ShellFlyMillCtrl);
                    break;
                case ToolType.ToolTypeMillSinglePointThreadMill:
                    SinglePtThdMillCtrl = new Controls.MillSnglPtThdMillCtrl(this);
                    pnlToolSizeDetails.Controls.Add(SinglePtThdMillCtrl);
                    break;
                case ToolType.ToolTypeMillBackBoreTool:
                    BackBoreCtrl = new Controls.MillBackBoreCtrl(this);
                    pnlToolSizeDetails.Controls.Add(BackBoreCtrl);
                    SupportsOptions = false;
                    break;
                // A ball tap reuses the plain tap editor and the TapCtrl field.
                case ToolType.ToolTypeMillTapBall:
                    TapCtrl = new Controls.MillTapCtrl(this);
                    pnlToolSizeDetails.Controls.Add(TapCtrl);
                    SupportsOptions = false;
                    break;
                case ToolType.ToolTypeMillRoundoverTool:
                    RoundoverToolCtrl = new Controls.MillRoundoverToolCtrl(this);
                    pnlToolSizeDetails.Controls.Add(RoundoverToolCtrl);
                    SupportsOptions = false;
                    break;
                // Straight and ball mills set only the options flag and get no size editor here.
                case ToolType.ToolTypeMillStraight:
                    SupportsOptions = false;
                    break;
                case ToolType.ToolTypeMillBall:
                    SupportsOptions = false;
                    break;
                case ToolType.ToolTypeMillFullFormThreadMill:
                    FullFormThdMillCtrl = new Controls.MillFullFormThdMillCtrl(this);
                    pnlToolSizeDetails.Controls.Add(FullFormThdMillCtrl);
                    SupportsOptions = false;
                    break;
                case ToolType.ToolTypeMillLollipop:
                    LolliPopCtrl = new Controls.MillLolliPopCtrl(this);
                    pnlToolSizeDetails.Controls.Add(LolliPopCtrl);
                    SupportsOptions = false;
                    break;
                case ToolType.ToolTypeMillConvexTip:
                    ConvexMillControl = new Controls.MillCvxTipTlCtrl(this);
                    pnlToolSizeDetails.Controls.Add(ConvexMillControl);
                    SupportsOptions = true;
                    break;
                case ToolType.ToolTypeMillBarrelMill:
                    BarrelMillCtrl = new Controls.MillBarrelMillCtrl(this);
                    pnlToolSizeDetails.Controls.Add(BarrelMillCtrl);
                    SupportsOptions = true;
                    break;
                case ToolType.ToolTypeMillDoveTailMill:
                    DoveTailMillCtrl = new Controls.MillDoveTailMillCtrl(this);
                    pnlToolSizeDetails.Controls.Add(DoveTailMillCtrl);
                    SupportsOptions = false;
                    break;
                case ToolType.ToolTypeMillButtonDrill:
                    break;
                case ToolType.ToolTypeMillCustomMillingTool:
                    break;
                case ToolType.ToolTypeMillTurboDrill:
                    break;
                case ToolType.ToolTypeMillTangentEndmill:
                    TangentMillCtrl = new Controls.MillTangentMillCtrl(this);
                    pnlToolSizeDetails.Controls.Add(TangentMillCtrl);
                    SupportsOptions = true;
                    break;
                case ToolType.ToolTypeMillTaperBarrelMill:
                    TaperBarrelMillCtrl = new Controls.MillTaperBarrelMillCtrl(this);
                    pnlToolSizeDetails.Controls.Add(TaperBarrelMillCtrl);
                    SupportsOptions = true;
                    break;
            
            
                case ToolType.ToolTypeLatheCustom:
                    break;
                //Lathe Diamonds
                case ToolType.ToolTypeLathe80Diamond:
                    L80DiamondCtrl = new Controls.LthTl80DiamondCtrl(this);
                    pnlToolSizeDetails.Controls.Add(L80DiamondCtrl);
                    break;
                case ToolType.ToolTypeLathe55Diamond:
                    L55DiamondCtrl = new Controls.LthTl55dDiamondCtrl(this);
                    pnlToolSizeDetails.Controls.Add(L55DiamondCtrl);
                    break;
                case ToolType.ToolTypeLathe35Diamond:
                    L35DiamondCtrl = new Controls.LthTl35vDiamondCtrl(this);
                    pnlToolSizeDetails.Controls.Add(L35DiamondCtrl);
                    break;
                case ToolType.ToolTypeLatheRoundNoseTool:
                    LthRoundCtrl = new Controls.LthTlRoundCtrl(this);
                    pnlToolSizeDetails.Controls.Add(LthRoundCtrl);
                    break;
                case ToolType.ToolTypeLatheSquareTool:
                    LthSquareCtrl = new Controls.LthTlSquareCtrl(this);
                    pnlToolSizeDetails.Controls.Add(LthSquareCtrl);
                    break;
                case ToolType.ToolTypeLatheTriangleTool:
                    LthTriangleCtrl = new Controls.LthTlTriangleCtrl(this);
                    pnlToolSizeDetails.Controls.Add(LthTriangleCtrl);
                    break;
                case ToolType.ToolTypeLatheTrigonTool:
                    LthTrigonCtrl = new Controls.LthTlTrigonCtrl(this);
                    pnlToolSizeDetails.Controls.Add(LthTrigonCtrl);
                    break;
                case ToolType.ToolTypeLathePentagonTool:
                    LthPentagonCtrl = new Controls.LthTlPentagonCtrl(this);
                    pnlToolSizeDetails.Controls.Add(LthPentagonCtrl);
                    break;
                case ToolType.ToolTypeLatheParallelogram:
                    LthParallelogramCtrl = new Controls.LthTl55ParallelogramCtrl(this);
                    pnlToolSizeDetails.Controls.Add(LthParallelogramCtrl);
                    break;
                case ToolType.ToolTypeLatheRectangleTool:
                    LthRectangleCtrl = new Controls.LthTlRectangleCtrl(this);
                    pnlToolSizeDetails.Controls.Add(LthRectangleCtrl);
                    break;
                case ToolType.ToolTypeLatheGroovingTool:
                    LthGroovingCtrl = new Controls.LthTlGroovingCtrl(this);
                    pnlToolSizeDetails.Controls.Add(LthGroovingCtrl);
                    break;
                case ToolType.ToolTypeLatheCutOffTool:
                    LthCutOffCtrl = new Controls.LthTlCutOffCtrl(this);
                    pnlToolSizeDetails.Controls.Add(LthCutOffCtrl);
                    break;
                case ToolType.ToolTypeLatheGrooveStyleTool:
                    LthGrooveStyleThdCtrl = new Controls.LthTlGrooveStyleThdCtrl(this);
                    pnlToolSizeDetails.Controls.Add(LthGrooveStyleThdCtrl);
                    break;
                case ToolType.ToolTypeLatheFullFormThready:
                    LthFullFormThreadCtrl = new Controls.LthTlFullFormThreadCtrl(this);
                    pnlToolSizeDetails.Controls.Add(LthFullFormThreadCtrl);
                    break;
                case ToolType.ToolTypeLatheTriangularThreadTool:
                    Lth35VNProfileCtrl = new Controls.LthTl35VNProfileCtrl(this);
                    pnlToolSizeDetails.Controls.Add(Lth35VNProfileCtrl);
                    break;
                case ToolType.ToolTypeLatheRightOffsetTool:
                    break;
                case ToolType.ToolTypeLatheLeftOffsetTool:
                    break;
                case ToolType.ToolTypeLathePrismaticTool:
                    break;
                // The 80-degree pineapple type is served by the LthTl75eDiamondCtrl editor stored
                // in L75DiamondCtrl.
                case ToolType.ToolTypeLathePineapple80:
                    L75DiamondCtrl = new Controls.LthTl75eDiamondCtrl(this);
                    pnlToolSizeDetails.Controls.Add(L75DiamondCtrl);
                    break;
                case ToolType.ToolTypeLatheConvexShapeTool:
                    LthPrimeACtrl = new Controls.LthTlPrimeACtrl(this);
                    pnlToolSizeDetails.Controls.Add(LthPrimeACtrl);
                    break;
                case ToolType.ToolTypeLatheConcaveShapeTool:
                    LthPrimeBCtrl = new Controls.LthTlPrimeBCtrl(this);
                    pnlToolSizeDetails.Controls.Add(LthPrimeBCtrl);
                    break;
                case ToolType.ToolTypeLatheProfileTool:
                    break;
            
            
                //Probe Tools
                case ToolType.ToolTypeProbeCustom:
                    break;
                // Probe and broach editors are built without the form reference that mill and
                // lathe editors receive.
                case ToolType.ToolTypeProbeBall:
                    ProbeBallCtrl = new Controls.ProbeTlBallCtrl();
                    pnlToolSizeDetails.Controls.Add(ProbeBallCtrl);
                    break;
                case ToolType.ToolTypeProbeDisk:
                    ProbeDiskCtrl = new Controls.ProbeTlDiskCtrl();
                    pnlToolSizeDetails.Controls.Add(ProbeDiskCtrl);
                    break;
                case ToolType.ToolTypeProbeCylinder:
                    ProbeCylinderCtrl = new Controls.ProbeTlCylinderCtrl();
                    pnlToolSizeDetails.Controls.Add(ProbeCylinderCtrl);
                    break;
                case ToolType.ToolTypeBroachRHexCustom:
                    BroachRHexCtrl = new Controls.BroachRHexControl();
                    pnlToolSizeDetails.Controls.Add(BroachRHexCtrl);
                    break;
                case ToolType.ToolTypeBroachRHex:
                    BroachRDHexCtrl = new Controls.BroachRDHexControl();
                    pnlToolSizeDetails.Controls.Add(BroachRDHexCtrl);
                    break;
                case ToolType.ToolTypeBroachRRectangle:
                    BroachRRectangleCtrl = new Controls.BroachRRectangleControl();
                    pnlToolSizeDetails.Controls.Add(BroachRRectangleCtrl);
                    break;
                case ToolType.ToolTypeBroachR6Lobe:
                    BroachR6LobeCtrl = new Controls.BroachR6LobeControl();
                    pnlToolSizeDetails.Controls.Add(BroachR6LobeCtrl);
                    break;
                case ToolType.ToolTypeBroachRExternalHex:
                    BroachRExternalHexCtrl = new Controls.BroachRExternalHexControl();
                    pnlToolSizeDetails.Controls.Add(BroachRExternalHexCtrl);
                    break;
                case ToolType.ToolTypeBroachRCustom:
                    break;
                case ToolType.ToolTypeBroachLHex:
                    BroachLHexCtrl = new Controls.BroachLHexControl();
                    pnlToolSizeDetails.Controls.Add(BroachLHexCtrl);
                    break;
                case ToolType.ToolTypeBroachLKey:
                    BroachLKeyCtrl = new Controls.BroachLKeyControl();
                    pnlToolSizeDetails.Controls.Add(BroachLKeyCtrl);
                    break;
                case ToolType.ToolTypeBroachLChamfer:
                    BroachLChamferCtrl = new Controls.BroachLChamferControl();
                    pnlToolSizeDetails.Controls.Add(BroachLChamferCtrl);
                    break;
                case ToolType.ToolTypeBroachLCorner:
                    BroachLCornerCtrl = new Controls.BroachLCornerControl();
                    pnlToolSizeDetails.Controls.Add(BroachLCornerCtrl);
                    break;
                case ToolType.ToolTypeBroachL6Lobe:
                    BroachL6LobeCtrl = new Controls.BroachL6LobeControl();
                    pnlToolSizeDetails.Controls.Add(BroachL6LobeCtrl);
                    break;
                case ToolType.ToolTypeBroachLCustom:
                    break;
            }
        }

        /// <summary>
        /// Mill family: adds the offset editor and the mill orientation cross, and binds the holder
        /// list. Options is shown per SupportsOptions and Other is always hidden.
        /// </summary>
        private void LoadMillToolClassControls()
        {
            MillToolsOffsetCtrl = new  Controls.MillingToolsOffsetDetailsCtrl (this);
            pnlToolOffsetDetails.Controls.Add(MillToolsOffsetCtrl);
            MillCrossCtrl = new Controls.MillCrossControl();

            // The image is set before the click handler is attached, so the cross first shows the
            // stored orientation.
            MillToolCrossImageUpdate();

            MillCrossCtrl.ZoneClicked += MillCrossUserControl_ZoneClicked;

            // Each holder list is a sequence of items whose Item1 member is the text displayed.
            cboToolHolderType.Items.Clear();
            cboToolHolderType.DataSource = ComboBoxValues.MillToolHolderTypeList();
            cboToolHolderType.DisplayMember = "Item1";

            pnlToolCrossHolder.Controls.Add(MillCrossCtrl);
            chkOptions.Visible = SupportsOptions;
            chkOther.Visible = false;

        }
        /// <summary>
        /// Lathe family: fills the offset editor from the stored values, formatted with the tool's
        /// units format. Then it adds the lathe orientation cross.
        /// </summary>
        private void LoadTurnToolClassControls()
        {
            LthTlOffsetCtrl = new Controls.LthToolsOffsetCtrl();
            LthTlOffsetCtrl.txtMthToolLengthOffset.Text = ToolLengthOffsetNum.ToString(Utils.UnitsFormat(ToolUnitsOption));
            LthTlOffsetCtrl.txtMthStickoutLength.Text = ToolStickoutLength.ToString(Utils.UnitsFormat(ToolUnitsOption));
            LthTlOffsetCtrl.txtMthHolderLen.Text = RenderedHolderLength.ToString(Utils.UnitsFormat(ToolUnitsOption));
            LthTlOffsetCtrl.chkShankFrontAttachment.Checked = ITNonStandardAttachement;
            lblShankSize.Visible = true;
            txtMthShankSize.Visible = true;
            // The diameter and face relief fields and labels are shown only when the lathe holder
            // type ID is 0. Any other holder hides all four.
            LthTlOffsetCtrl.lblDiameterRelief.Visible = (LatheToolHolderTypeID == 0 );
            LthTlOffsetCtrl.lblFaceRelief.Visible = (LatheToolHolderTypeID == 0);
            LthTlOffsetCtrl.txtMthDiameterRelief.Visible = (LatheToolHolderTypeID == 0); 
            LthTlOffsetCtrl.txtMthFaceRelief.Visible =  (LatheToolHolderTypeID == 0);
           
            cboToolHolderType.Items.Clear();
            cboToolHolderType.DataSource = ComboBoxValues.LatheToolHolderTypeList();
            cboToolHolderType.DisplayMember = "Item1";

            btnToolSetupData.Image = Properties.Resources.LatheSetupToolDataBtnIcon;
            // In the Cut X+ list, index 0 stands for CutXPlus true and index 1 for false.
            if (CutXPlus)
            {
                LthTlOffsetCtrl.cboCutXPlus.SelectedIndex = 0;
            }
            else
            {
                LthTlOffsetCtrl.cboCutXPlus.SelectedIndex = 1;
            }
            LthTlOffsetCtrl.txtMthNotchRamp.Text = NotchRamp.ToString(Utils.UnitsFormat(ToolUnitsOption));
            LatheCrossCtrl = new Controls.LatheCrossControl();

            LatheToolCrossImageUpdate();

            LatheCrossCtrl.ZoneClicked += LatheCrossUserControl_ZoneClicked;

            pnlToolCrossHolder.Controls.Add(LatheCrossCtrl);
            // The offset editor is added after the cross, once all its fields are filled. Options
            // is always hidden for lathe; Other follows SupportsOther.
            pnlToolOffsetDetails.Controls.Add(LthTlOffsetCtrl);
            chkOptions.Visible = false;
            chkOther.Visible = SupportsOther;
        }

        /// <summary>
        /// Broach family: shows either the setup orientation angle and direction, or the
        /// duplication type and count, depending on BroachSupportsDuplication. The two groups are
        /// never shown together.
        /// </summary>
        private void LoadBroachToolClassControls()
        {
            BroachTlOfstCtrl = new Controls.BroachToolsOffsetDetailsCtrl(this);
            BroachTlOfstCtrl.txtMthSetupOrientAng.Visible = !BroachSupportsDuplication;
            cboToolHolderType.Items.Clear();
            cboToolHolderType.DataSource = ComboBoxValues.MillToolHolderTypeList();
            cboToolHolderType.DisplayMember = "Item1";

            // The angle is shown without its sign, and the direction radio buttons carry the rest.
            // For example, a stored -30 with BroachSetupAngleCW true appears as 30 with CW
            // checked.
            BroachTlOfstCtrl.txtMthSetupOrientAng.Text = Math.Abs(BroachSetupAngle).ToString(Utils.UnitsFormat(ToolUnitsOption));
            BroachTlOfstCtrl.pnlSetupOrientDir.Visible = !BroachSupportsDuplication;
            BroachTlOfstCtrl.radBtnCW.Checked = BroachSetupAngleCW;
            BroachTlOfstCtrl.radBtnCCW.Checked = !BroachSetupAngleCW;
            BroachTlOfstCtrl.txtMthToolLengthOffset.Text = ToolLengthOffsetNum.ToString(Utils.UnitsFormat(ToolUnitsOption));
            BroachTlOfstCtrl.txtMthLengthOutOfHolder.Text = LengthOutOfHolder.ToString(Utils.UnitsFormat(ToolUnitsOption));
            BroachTlOfstCtrl.cboDuplicateType.Visible = BroachSupportsDuplication;
            // BroachDuplicationType is used directly as a list index, so it must fall within the
            // duplicate-type list.
            BroachTlOfstCtrl.cboDuplicateType.SelectedIndex = BroachDuplicationType;
            BroachTlOfstCtrl.pnlDuplicateTypeLbl.Visible = BroachSupportsDuplication;
            BroachTlOfstCtrl.txtMthTotalCount.Text = BroachDuplicationCount.ToString();
            // The count box appears only when duplication is supported and a type other than the
            // first entry is chosen. Its label panel follows BroachSupportsDuplication alone.
            BroachTlOfstCtrl.txtMthTotalCount.Visible = BroachSupportsDuplication && BroachTlOfstCtrl.cboDuplicateType.SelectedIndex > 0;
            BroachTlOfstCtrl.pnlTotalCountLbl.Visible = BroachSupportsDuplication;
            pnlToolOffsetDetails.Controls.Add(BroachTlOfstCtrl);
            // Broach tools reuse the mill orientation cross and its click handler.
            MillCrossCtrl = new Controls.MillCrossControl();

            MillToolCrossImageUpdate();

            MillCrossCtrl.ZoneClicked += MillCrossUserControl_ZoneClicked;

            pnlToolCrossHolder.Controls.Add(MillCrossCtrl);
        }
        /// <summary>
        /// Probe family: adds only the probe orientation cross and a holder list filled from the
        /// mill holder types. No offset editor is added.
        /// </summary>
        private void LoadProbeToolClassControls()
        {
            ProbeCrossCtrl = new Controls.ProbeCrossControl();
            ProbeToolCrossImageUpdate();

            cboToolHolderType.Items.Clear();
            cboToolHolderType.DataSource = ComboBoxValues.MillToolHolderTypeList();
            cboToolHolderType.DisplayMember = "Item1";

            ProbeCrossCtrl.ZoneClicked += ProbeCrossUserControl_ZoneClicked;

            pnlToolCrossHolder.Controls.Add(ProbeCrossCtrl);
        }

        /// <summary>
        /// Maps a clicked zone name of the lathe cross to an orientation ID. An unknown name leaves
        /// LatheToolOrientationID unchanged, but the image is still refreshed.
        /// </summary>
        private void LatheCrossUserControl_ZoneClicked(object sender, string zoneName)
        {
            switch (zoneName)
            {
                case "VQ1":
                    LatheToolOrientationID = ToolOrientation.OrientationVQ1;
                    break;
                case "VQ2":
                    LatheToolOrientationID = ToolOrientation.OrientationVQ2;
                    break;
                case "VQ3":
                    LatheToolOrientationID = ToolOrientation.OrientationVQ3;
                    break;
                case "VQ4":
                    LatheToolOrientationID = ToolOrientation.OrientationVQ4;
                    break;
                case "HQ1":
                    LatheToolOrientationID = ToolOrientation.OrientationHQ1;
                    break;
                case "HQ2":
                    LatheToolOrientationID = ToolOrientation.OrientationHQ2;
                    break;
                case "HQ3":
                    LatheToolOrientationID = ToolOrientation.OrientationHQ3;
                    break;
                case "HQ4":
                    LatheToolOrientationID = ToolOrientation.OrientationHQ4;
                    break;
            }
            LatheToolCrossImageUpdate();
        }

        /// <summary>
        /// Sets the lathe cross background to match LatheToolOrientationID. An ID not listed here
        /// leaves the current background in place.
        /// </summary>
        private void LatheToolCrossImageUpdate()
        {
            switch (LatheToolOrientationID)
            {
                case ToolOrientation.OrientationVQ1:
                    LatheCrossCtrl.BackgroundImage = Properties.Resources.LatheCrossVQ1;
                    break;
                case ToolOrientation.OrientationVQ2:
                    LatheCrossCtrl.BackgroundImage = Properties.Resources.LatheCrossVQ2;
                    break;
                case ToolOrientation.OrientationVQ3:
                    LatheCrossCtrl.BackgroundImage = Properties.Resources.LatheCrossVQ3;
                    break;
                case ToolOrientation.OrientationVQ4:
                    LatheCrossCtrl.BackgroundImage = Properties.Resources.LatheCrossVQ4;
                    break;
                case ToolOrientation.OrientationHQ1:
                    LatheCrossCtrl.BackgroundImage = Properties.Resources.LatheCrossHQ1;
                    break;
                case ToolOrientation.OrientationHQ2:
                    LatheCrossCtrl.BackgroundImage = Properties.Resources.LatheCrossHQ2;
                    break;
                case ToolOrientation.OrientationHQ3:
                    LatheCrossCtrl.BackgroundImage = Properties.Resources.LatheCrossHQ3;
                    break;
                case ToolOrientation.OrientationHQ4:
                    LatheCrossCtrl.BackgroundImage = Properties.Resources.LatheCrossHQ4;
                    break;
            }
        }

        /// <summary>
        /// Maps a compass zone name to a probe orientation. An unknown name keeps the current
        /// orientation, and the image is refreshed either way.
        /// </summary>
        private void ProbeCrossUserControl_ZoneClicked(object sender, string zoneName)
        {
            switch (zoneName)
            {
                case "South":
                    ProbeToolOrientationID = ToolOrientation.OrientationProbeSouth;
                    break;
                case "West":
                    ProbeToolOrientationID = ToolOrientation.OrientationProbeWest;
                    break;
                case "North":
                    ProbeToolOrientationID = ToolOrientation.OrientationProbeNorth;
                    break;
                case "East":
                    ProbeToolOrientationID = ToolOrientation.OrientationProbeEast;
                    break;
            }
            ProbeToolCrossImageUpdate();
        }

        /// <summary>
        /// Sets the probe cross background for the current orientation. Any other ID leaves the
        /// background as it was.
        /// </summary>
        private void ProbeToolCrossImageUpdate()
        {
            switch (ProbeToolOrientationID)
            {
                case ToolOrientation.OrientationProbeSouth:
                    ProbeCrossCtrl.BackgroundImage = Properties.Resources.ProbeSouth;
                    break;
                case ToolOrientation.OrientationProbeWest:
                    ProbeCrossCtrl.BackgroundImage = Properties.Resources.ProbeWest;
                    break;
                case ToolOrientation.OrientationProbeNorth:
                    ProbeCrossCtrl.BackgroundImage = Properties.Resources.ProbeNorth;
                    break;
                case ToolOrientation.OrientationProbeEast:
                    ProbeCrossCtrl.BackgroundImage = Properties.Resources.ProbeEast;
                    break;
            }
        }

        /// <summary>
        /// Shows the tool's picture, taken from the PicturePath folder in the config file joined
        /// with the Picture file name. An empty or null Picture leaves the image box untouched.
        /// </summary>
        private void LoadToolImage()
        {
            if (!string.IsNullOrEmpty(Picture))
            {
                var imgFilePath = System.IO.Path.Combine(ToolManager.FileSystem.ToolManagerFile.GetConfigFileRecord(ToolManagerFile.ConfigFilePath()	, "PicturePath")	, Picture);

                // GibbsImagePath changes only when the file exists. After a missing file it still
                // holds the last path found.
                if (System.IO.File.Exists(imgFilePath))
                {
                    picTool.Image = System.Drawing.Image.FromFile(imgFilePath);
                    GibbsImagePath = imgFilePath;
                }
                else
                {
                    // A missing file clears the picture and logs a warning instead of throwing.
                    picTool.Image = null;//reset pic if new tool is selected which does not have associated picture
                    _logger.Warn($"Image file not found: {imgFilePath}");
                }
            }
        }

        private void LoadComboDataSource()
        {
            // Binds straight to the shared dataset table, so the list reflects that table's rows
            // at the time it is shown.
            cboTMiQCutType.DataSource = ToolManager.Database.SQLServerConnection.Connection.MyDataSet.Tables[ToolManager.Database.Tables.TMiQOpType.TableName];
        }

        /// <summary>
        /// Loads stored values for the current family. The mill case shows Options whatever
        /// SupportsOptions holds. Broach and probe leave both checkboxes as the class loaders set
        /// them.
        /// </summary>
        private void LoadToolData()
        {
            switch (ToolClassID)
            {
                case ToolClass.ToolClassMill:
                    LoadMillToolData();
                    chkOptions.Visible = true;
                    chkOther.Visible = false;
                    break;
                case ToolClass.ToolClassLathe:
                    LoadLatheToolData();
                    chkOther.Visible = SupportsOther;
                    chkOptions.Visible = false;
                    break;

                case ToolClass.ToolClassBroach:
                    LoadBroachingToolData();
                    break;
                case ToolClass.ToolClassProbe:
                    LoadProbeToolData();
                    break;
            }
        }

        /// <summary>
        /// Builds a single-column select for one tool. The "#####" format prints the ID with no
        /// padding, for example 42 becomes "42" and 123456 becomes "123456".
        /// </summary>
        private string QueryString(string table, string column, int toolID)
        {
            string theQuery = string.Empty;
            theQuery = "SELECT " + column + " FROM " + table + " WHERE ToolID = " + toolID.ToString("#####");
            return theQuery;
        }

        private string GetCellData(string table, string column, int toolID)
        {
            string toolFileValue = string.Empty;
            QueryString(table, column, toolID);
            return toolFileValue;
        }

    }
}
