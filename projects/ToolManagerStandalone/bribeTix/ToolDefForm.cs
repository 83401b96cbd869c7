/*
 * Backs a Windows Forms dialog that shows and edits one tool definition, keeping its values in
 * many public properties and one editor control field per tool shape. The three constructors each
 * build the designer controls, set the UI language from the config file and check the SQL Server
 * settings. They differ in how the tool class and type arrive: as a mode, as two IDs, or read from
 * a row of a caller's grid. On Load a fixed sequence of loaders fills the combos, tool data, shape
 * controls, favorites, suppliers, stock grid and part info. The same sequence snapshots the tool
 * and shank rows so Cancel can restore them, and picks the picture to show.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Data.SqlClient;
using System.Windows.Forms;
using ToolManager;
using ToolManager.Database;
using ToolManager.FileSystem;
using ToolManager.Security;
using ToolManager.Windows;
using ToolManager.ExtraComponents;
using ToolManager.Lang;
using LORLEVEX.Controls.Library;
using JalnoVia;
using JalnoVia.ManagedUI;
using bribeTix.Controls;
using static bribeTix.Controls.LatheCrossControl;
using static bribeTix.Controls.ProbeCrossControl;
using static bribeTix.Controls.BroachLHexControl;
using static bribeTix.Controls.BroachLKeyControl;
using static bribeTix.Controls.BroachLCornerControl;
using static bribeTix.Controls.BroachRHexControl;
using System.Net.Http;
using System.Text;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using NLog;

namespace bribeTix
{
    public partial class ToolDefForm : ManagedForm
    {

        /// <summary>
        /// Raised for the Update action; the mode constructor subscribes the management control's
        /// handler to it for CreateNew, Edit and Import, and the other constructors add no handler
        /// here.
        /// </summary>
        public event EventHandler UpdateButtonClicked;
        private SqlConnection sqlConnection;
        private DataView _containsDataView;
        private ToolSetupDataForm toolSetupDataForm;
        /// <summary>
        /// Set to true as the first step of Load, before any loader runs, unlike isFormLoaded.
        /// </summary>
        private bool isLoaded;
        private ToolManager.Windows.TMiQToolManagementControl tmiQToolManagementControl;
        /// <summary>
        /// Set only as the last step of a Load that completed without an exception, so it stays
        /// false when Load fails and closes the form.
        /// </summary>
        private bool isFormLoaded;
        /// <summary>
        /// Name or path of the picture in picTool: GibbsImagePath when given, otherwise the tool
        /// row's Picture value, or empty for a new tool.
        /// </summary>
        private string _ImageFilename;
        /// <summary>
        /// Both grid fields are assigned from the same constructor argument.
        /// </summary>
        private ManagerDataGridView originalDataGridView;
        private ManagerDataGridView updatedDataGridView;
        /// <summary>
        /// Row index in the caller's grid, used by the grid constructor to read the tool's class
        /// and type IDs.
        /// </summary>
        private int _SelectedRow;
        /// <summary>
        /// Editor controls for each mill tool shape; the lathe, broach and probe groups below
        /// follow the same one-field-per-control pattern.
        /// </summary>
        private MillRghFinTlCtrl RoughFinEMCtrl;
        private MillBallMillCtrl BallMillControl;
        private MillCvxTipTlCtrl ConvexMillControl;
        private MillLolliPopCtrl LolliPopCtrl;
        private MillTangentMillCtrl TangentMillCtrl;
        private MillBarrelMillCtrl BarrelMillCtrl;
        private MillTaperBarrelMillCtrl TaperBarrelMillCtrl;
        private MillDoveTailMillCtrl DoveTailMillCtrl;
        private MillShellMillFlyCtrCtrl ShellFlyMillCtrl;
        private MillFaceMillCtrl FaceMillCtrl;
        private MillKeyCutterCtrl KeyCutterCtrl;
        private MillSnglPtThdMillCtrl SinglePtThdMillCtrl;
        private MillFullFormThdMillCtrl FullFormThdMillCtrl;
        private MillDrillCtrl DrillCtrl;
        private MillCenterDrillCtrl CenterDrillCtrl;
        private MillSpotDrillCtrl SpotDrillCtrl;
        private MillBoreCtrl BoreToolCtrl;
        private MillBackBoreCtrl BackBoreCtrl;
        private MillTapCtrl TapCtrl;
        private MillReamerCtrl ReamerToolCtrl;
        private MillCounterSinkCtrl CounterSinkToolCtrl;
        private MillRoundoverToolCtrl RoundoverToolCtrl;
        private MillCrossControl MillCrossCtrl;
        private MillingToolsOffsetDetailsCtrl MillToolsOffsetCtrl;
        private LthTl80DiamondCtrl L80DiamondCtrl;
        private LthTl75eDiamondCtrl L75DiamondCtrl;
        private LthTl55dDiamondCtrl L55DiamondCtrl;
        private LthTl35vDiamondCtrl L35DiamondCtrl;
        private LthTlRoundCtrl LthRoundCtrl;
        private LthTlSquareCtrl LthSquareCtrl;
        private LthTlTriangleCtrl LthTriangleCtrl;
        private LthTlTrigonCtrl LthTrigonCtrl;
        private LthTlPentagonCtrl LthPentagonCtrl;
        private LthTl55ParallelogramCtrl LthParallelogramCtrl;
        private LthTlRectangleCtrl LthRectangleCtrl;
        private LthTlGroovingCtrl LthGroovingCtrl;
        private LthTlCutOffCtrl LthCutOffCtrl;
        private LthTlGrooveStyleThdCtrl LthGrooveStyleThdCtrl;
        private LthTlFullFormThreadCtrl LthFullFormThreadCtrl;
        private LthTl35VNProfileCtrl Lth35VNProfileCtrl;
        private LthTlPrimeACtrl LthPrimeACtrl;
        private LthTlPrimeBCtrl LthPrimeBCtrl;
        private LatheCrossControl LatheCrossCtrl;
        private LthToolsOffsetCtrl LthTlOffsetCtrl;
        private BroachLKeyControl BroachLKeyCtrl;
        private BroachLHexControl BroachLHexCtrl;
        private BroachLChamferControl BroachLChamferCtrl;
        private BroachLCornerControl BroachLCornerCtrl;
        private BroachL6LobeControl BroachL6LobeCtrl;
        private BroachRHexControl BroachRHexCtrl;
        private BroachRDHexControl BroachRDHexCtrl;
        private BroachRRectangleControl BroachRRectangleCtrl;
        private BroachR6LobeControl BroachR6LobeCtrl;
        private BroachRExternalHexControl BroachRExternalHexCtrl;
        private BroachToolsOffsetDetailsCtrl BroachTlOfstCtrl;
        private ProbeTlBallCtrl ProbeBallCtrl;
        private ProbeTlDiskCtrl ProbeDiskCtrl;
        private ProbeTlCylinderCtrl ProbeCylinderCtrl;
        private ProbeCrossControl ProbeCrossCtrl;
        private System.ComponentModel.IContainer components;
        private Label lblUnits;
        private Panel pnlToolCrossHolder;
        private ComboBox cboToolMatl;
        private Label lblToolMatl;
        private TextBox txtToolComment;
        private Label lblToolComment;
        private Label lblSpindleDir;
        private ComboBox cboSpindleDir;
        private Panel pnlMillToolBottomInfo;
        private MathTextBox txtToolID;
        private CheckBox chkToolID;
        private CheckBox chkOptions;
        private GroupBox grpTMiQToolInfo;
        private Label lblFritzCutType;
        private Label lblFritzPartMaterial;
        private Label lblFritzToolMaterial;
        private ComboBox cboTMiQCutType;
        private Button btnFeedsAndSpeeds;
        private Button btnCancel;
        private Button btnUpdate;
        private TextBox txtToolName;
        private Label lblToolName;
        private TextBox txtTMiQ_ID;
        private Label lblTMiQToolID;
        private Button BtnClone;
        private Button BtnExport;
        private PictureBox picTool;
        private TabControl tabControl1;
        private TabPage ToolDefTab;
        private TabPage ToolGroupsTab;
        private TabPage LogisticsTab;
        private Label lblBarCode;
        private Label lblTMiQItemNum;
        private TextBox txtBarCode;
        private TextBox txtTMiQItemNum;
        private Label lblSupplier;
        private CheckedListBox ckLstBoxToolFavorites;
        private Label lblGroups;
        private Button btnManageGroups;
        private ComboBox cboToolHolderType;
        private MathTextBox txtToolgroupPosition;
        private Label lblToolgroupPos;
        private Panel pnlToolSizeDetails;
        private Panel pnlToolOffsetDetails;
        private ComboBox cboToolUnits;
        public CheckBox chkOther;
        private Panel panel1;
        private Button btnToolSetupData;
        private CheckBox chkAddAllTools;
        private Button btnOK;
        private ComboBox cboToolHolderID;
        private ComboBox cboSupplier;
        private Label lblNotes;
        private TextBox txtTMiQNotes;
        private CheckBox chkStandardTool;
        private TextBox txtFritzToolMatl;
        private DataGridView dgvStocks;
        private Label labelLocations;
        private Button buttonManageLocations;
        private Button btnGetGibbsImage;
        private MathTextBox txtMthShankSize;
        private Label lblShankSize;
        private TextBox txtPartHardness;
        private TextBox txtPartAlloy;
        private TextBox txtPartMaterial;
        private Label lblPartHardness;
        private Label lblPartAlloy;

        /// <summary>
        /// Defaults to Edit, and only the mode constructor assigns it, so forms built from IDs or
        /// from a grid row run as Edit. Load reads it to decide whether to snapshot rows and
        /// whether Update or OK is shown.
        /// </summary>
        private ToolFormMode Mode { get; set; } = ToolFormMode.Edit;
        // The tool row and shank row as the editor opened them, or as OK stored a new tool: what
        // Cancel puts back.
        private object[] toolItems, shankItems;
        private TMiQWindowsUtils Utils = new TMiQWindowsUtils();
        /// <summary>
        /// Maps each favorite's ToolFavoriteID to its Name; PopulateFavorites rebuilds it and uses
        /// it to turn junction-table IDs back into list entries.
        /// </summary>
        private Dictionary<int, string> toolFavorites = new Dictionary<int, string>();
        /// <summary>
        /// The tool's data row; Load reads its ItemArray and, for a tool that is not new, its
        /// Picture column, so it must be set before Load in those cases.
        /// </summary>
        public DataRow Row { get; set; }
        /// <summary>
        /// Optional shank row; a null value is tolerated and leaves shankItems null.
        /// </summary>
        public DataRow ShankRow { get; set; }
        public int TMiQToolID { get; set; }
        public string ToolName { get; set; }
        public int ToolClassID { get; set; }
        public int ToolTypeID { get; set; }
        public int ToolMatlID { get; set; }
        public int ToolGroup { get; set; }
        public int ToolLengthOffsetNum { get; set; }
        public int GibbsToolID { get; set; }
        public bool UseGibbsToolID { get; set; } = false;
        public int ToolPosition { get; set; } = 0;
        public double ToolSubPosition { get; set; } = 0.0;
        public bool UseToolSubPosition { get; set; } = false;
        public int ToolHolderTypeID { get; set; } = 0;
        public string ToolComment { get; set; }
        public double PresetX { get; set; } = 0;
        public double PresetY { get; set; } = 0;
        public double PresetZ { get; set; } = 0;
        public bool UsePresetAsFull { get; set; } = false;
        public double TCShiftX { get; set; } = 0;
        public double TCShiftY { get; set; } = 0;
        public double TCShiftZ { get; set; } = 0;
        public int ToolUnitsOption { get; set; } = 0;
        public int GibbsHolderID { get; set; }
        public bool HasIntermediateTooling { get; set; }
        public double ToolStickoutLength { get; set; } = 0;
        public bool StandardTool { get; set; }
        public string TMiQNotes { get; set; }
        public string TMiQItemNumber { get; set; }
        public string TMiqBarCode { get; set; }
        public int SupplierID { get; set; }
        public DateTime DateCreated { get; set; }
        public DateTime DateUpdated { get; set; }
        public String Picture { get; set; }
        public int TMiQHolderiD { get; set; }
        public string FormToolFile { get; set; }

        // Options Setup Data
        public List<string> ShankTypes { get; private set; }
        public int MillToolShankID { get; set; } = 0;
        public int OptionType { get; set; } = 0;
        public int ToolSelectedDirection { get; set; } = 0;
        public int MillToolHolderTypeID { get; set; } = 0;
        public int MillToolFrontHolderID { get; set; } = 0;
        public double LeadTip { get; set; } = 0;
        public bool HasToolOptions { get; set; } = false;
        public int ToolShankOption { get; set; } = 0;
        public int SpindleDirOption { get; set; } = 0;
        public int MillThreadStyleOption { get; set; } = 0;
        public int ThreadTaperOption { get; set; } = 0;
        public int NumOfFlutes { get; set; } = 0;
        public int CutterCompOffsetNum { get; set; } = 0;
        public int DrillSizeOption { get; set; } = 0;
        public int CenterDrillSizeOption { get; set; } = 0;
        public int CenterDrillType { get; set; } = 0;
        public double CenterDrillFormRRadH { get; set; }
        public double CenterDrillFormRRadV { get; set; }
        public double CenterDrillFormRRad { get; set; }
        public double CenterDrillADraftAngle { get; set; }
        public double CenterDrillBDraftAngle { get; set; }
        public double CenterDrillBSecDraftAngle { get; set; }
        public double CenterDrillBellDia { get; set; }
        public int CtrDrillTypeOption { get; set; }
        public double LengthOutOfHolder { get; set; }
        public double ThreadTaperAngle { get; set; }
        public double ThreadAngle { get; set; }
        public double ThreadPitch { get; set; }
        public double ThreadTPI { get; set; }
        public int ThreadNumOfTeeth { get; set; }
        public double CutterHeight { get; set; }
        public double FluteLength { get; set; }
        public double FluteTipDia { get; set; }
        public double NonCuttingCenterDia { get; set; }
        public double NonCuttingLength { get; set; }
        public double OptTipDia { get; set; }
        public double OptTprAng { get; set; }
        public double OptTopCrnrRad { get; set; }
        public double FlatRadius { get; set; }
        public double CVXTipRadius { get; set; }
        public double LeadAngle { get; set; }

        // Shell End Mill
        public double LargeShankDia { get; set; }

        // shank Dia for Tangent Mill, Barrel Mill, Taper Barrel Mill, Dove Tail, and Key Cutter
        public double ShankDia { get; set; }
        public double ShankTaprAng { get; set; }
        public double ShankTaperLength { get; set; }
        public double DistToTransition { get; set; }
        public double MainDia { get; set; }
        public double OverAllLength { get; set; }
        public bool SupportsOptions { get; set; }

        // Tangent Mill, Barrel Mill, Taper Barrel Mill
        public double TaperAngle { get; set; }
        public double TaperLength { get; set; }
        public double HeadLength { get; set; }
        public double NoseRadius { get; set; }
        public double NoseDiameter { get; set; }
        public double ProfileRad { get; set; }
        public double CornerRad { get; set; }
        public double TipRadius { get; set; }
        public double FluteRadius { get; set; }
        public double TopCornerRad { get; set; }

        // Dove Tail
        public double InnerCornerRad { get; set; }

        // Convex Mill
        public double TangentRad { get; set; }
        public double CvxTipRad { get; set; }
        public double DrillDia { get; set; }
        public double TipAngle { get; set; }

        /// <summary>
        /// When true, Load uses no stored picture name and shows the built-in tool image unless
        /// GibbsImagePath is set.
        /// </summary>
        public bool NewTool { get; set; }
        /// <summary>
        /// Controls whether the Add All checkbox is visible once Load finishes.
        /// </summary>
        public bool MultipleToolsAdded { get; set; }
        public bool AddAll { get; set; }
        public int FavoriteID { get; set; } = 0;

        public double TipDist { get; set; }
        public double TipToCornerRadius { get; set; }
        /// <summary>
        /// When non-empty, this path overrides the tool row's picture during Load.
        /// </summary>
        public string GibbsImagePath { get; set; }
        public double PilotRadius { get; set; }
        public double PilotLength { get; set; }
        public double DraftAngle { get; set; }
        public double ShoulderRadius { get; set; }
        public double Diameter { get; set; }
        public bool IsDBHolder { get; set; } = false;
        public bool CanBeObtuse { get; set; } = false;
        public int LatheToolOrientationID { get; set; } = 0;
        public bool ITNonStandardAttachement { get; set; } = false;
        public double LatheTipRadius { get; set; } = 0;
        public double LatheInsertAngle { get; set; } = 0;
        public int LatheToolSizeID { get; set; } = 0;
        public double LatheToolSize { get; set; } = 0;
        public int LatheToolHolderTypeID { get; set; } = 0;
        public double LatheToolTipOffset { get; set; } = 0;
        public double LatheToolLength { get; set; } = 0;
        public bool UsesNotchRamp { get; set; } = false;
        public double NotchRamp { get; set; } = 0;
        public bool CutXPlus { get; set; } = false;
        public double LatheBSetupAngle { get; set; } = 0;
        public double InsertThickness { get; set; } = 0;
        public double InsertLength { get; set; } = 0;
        public bool SupportsOther { get; set; } = false;
        public bool InsertFaceUp { get; set; } = false;
        public double MaxPlungeAngle { get; set; } = 0;
        public double RenderedHolderLength { get; set; } = 0;
        public double SetupAngle { get; set; } = 0;
        public double OrientedPlungeAngle { get; set; } = 0;
        public double HolderDataMaxPlungeAngle { get; set; } = 0;
        public bool HolderDataAllowToolBlock { get; set; } = false;
        public bool HolderDataModifyMaxPlunge { get; set; } = false;
        public double HolderDataFDim { get; set; } = 0;
        public double HolderDataShankSize { get; set; } = 0;
        public double HolderDataGageTipRadius { get; set; } = 0;
        public double HolderDataLeadAngle { get; set; } = 0;
        public int LatheToolPrimaryCuttingDirectionID { get; set; } = 0;
        public int LatheToolHolderDimTypeID { get; set; } = 0;
        public int LatheToolHolderDefinitionID { get; set; } = 0;
        public bool UsesStandardTouchOff { get; set; } = false;
        public bool HolderDataUseObtuse { get; set; } = false;
        public double TipWidth { get; set; } = 0;
        public double FaceAngle { get; set; } = 0;
        public double TipHalfAngle { get; set; } = 0;
        public double TipLength { get; set; } = 0;
        public bool UseDeflectionCompensation { get; set; } = false;
        public double DeflectionCompValue { get; set; } = 0;
        public bool UseFullRadius { get; set; } = false;
        public double ThreadsPerInch { get; set; } = 0;
        public double Pitch { get; set; } = 0;
        public bool IsThreadsPerInchStyle { get; set; } = false;
        public int ThreadStyle { get; set; } = 0;
        public int ThreadType { get; set; } = 0;
        public double ThreadWidth { get; set; } = 0;
        public double FlatLength { get; set; } = 0;
        public double ThreadEdge1 { get; set; } = 0;
        public double ThreadEdge2 { get; set; } = 0;
        public double ThreadEdge3 { get; set; } = 0;
        public double RootRadius { get; set; } = 0;
        public double CrestRadius { get; set; } = 0;
        public double HalfInsertTipAngle { get; set; } = 0;
        public double BaseAngle { get; set; } = 0;
        public double InscribedCircle { get; set; } = 0;
        public double IncludedAngle { get; set; } = 0;
        public double SideAngle { get; set; } = 0;
        public double BackRelief { get; set; } = 0;
        public bool OtherSelected { get; set; } = false;
        public int LatheToolCrossOrient { get; set; } = 0;
        public bool BroachIsLinear { get; set; } = false;
        public double BroachOientation { get; set; } = 0.0;
        public double BroachOverallLength { get; set; } = 0.0;
        public double BroachCutLength { get; set; } = 0.0;
        public double BroachShankDia { get; set; } = 0.0;
        public double BroachHeight { get; set; } = 0.0;
        public double BroachWidth { get; set; } = 0.0;
        public double BroachDia { get; set; } = 0.0;
        public double BroachTipOffset { get; set; } = 0.0;
        public double BroachMaxDia { get; set; } = 0.0;
        public double BroachChamferSize { get; set; } = 0.0;
        public double BroachAcrossFlats { get; set; } = 0.0;
        public double BroachAcrossCorners { get; set; } = 0.0;
        public double BroachSideLength { get; set; } = 0;
        public double BroachIncAngle { get; set; } = 0.0;
        public double BroachTipDist { get; set; } = 0.0;
        public double BroachSetupAngle { get; set; } = 0.0;
        public double BroachSetupAngleDeg { get; set; } = 0.0;
        public bool BroachSetupAngleCW { get; set; } = false;
        public double BroachCornerRad { get; set; } = 0.0;
        public int BroachUseCornerRad { get; set; } = 0;
        public int BroachToolHolderTypeID { get; set; } = 0;
        public int BroachSize { get; set; } = 0;
        public int BroachSolidRef { get; set; } = 0;
        public double BroachSolidTopZ { get; set; } = 0;
        public bool BroachToolShapeDefined { get; set; } = false;
        public bool BroachToolShapeValid { get; set; } = false;
        public bool BroachSupportsDuplication { get; set; } = false;
        public int BroachDuplicationType { get; set; } = 0;
        public int BroachDuplicationCount { get; set; } = 0;
        public double BroachDuplicationAngle { get; set; } = 0.0;
        public double BroachDuplicationAngleDeg { get; set; } = 0.0;
        public bool BroachDuplicationAngleCW { get; set; } = false;
        public string BroachPostType { get; set; }
        public string BroachType { get; set; }
        public int ProbeToolShankID { get; set; } = 0;
        public int ProbeToolShankTypeID { get; set; } = 0;
        public int ProbeToolOrientationID { get; set; } = 0;
        public int ProbeToolVectorOrientationID { get; set; } = 0;
        public int ProbeToolHolderTypeID { get; set; } = 0;
        public int ProbeToolToolHolderTypeID { get; set; } = 0;
        public int ProbeToolFrontEndHolderTypeID { get; set; } = 0;
        public double ProbeToolShankRad { get; set; } = 0.0;
        public double ProbeToolShankLength { get; set; } = 0.0;
        public double ProbeToolLength { get; set; } = 0.0;
        public double ProbeTipLength { get; set; } = 0.0;
        public double ProbeTipRad { get; set; } = 0.0;
        public double ProbeMaxDeflection { get; set; } = 0.0;
        public int ProbeCRCOffset { get; set; }
        public int ProbeRawCRCOffset { get; set; }
        public string ProbeTypeString { get; set; }
        public string ProbePostTypeString { get; set; }
        public double ProbeEffectiveToolLength { get; set; } = 0.0;
        public double ProbeStickOutLength { get; set; } = 0.0;
        public double ProbeZOffset { get; set; } = 0.0;
        public int ProbeToolID { set; get; } = 0;
        public int ToolId { get; internal set; } = 0;

        /// <summary>
        /// Hands back updatedDataGridView, which the grid constructor sets to the grid it received;
        /// the other two constructors don't assign it.
        /// </summary>
        public ManagerDataGridView GetUpdatedTable()
        {
            return updatedDataGridView;
        }

        public ToolDefForm(ToolFormMode mode)
        {
            // Any exception during construction is logged and not rethrown, so the caller still
            // gets a form, possibly without the event subscription.
            try
            {
                InitializeComponent();
                // The UI language comes from the "Language" record of the config file and is set
                // before any text is shown.
                ToolManager.Lang.Languages.InitLanguage(ToolManager.FileSystem.ToolManagerFile.GetConfigFileRecord(ToolManager.FileSystem.ToolManagerFile.ConfigFilePath(), "Language"));

                ToolManager.Database.SQLServer sqlServer = new ToolManager.Database.SQLServer();
                // The SQLServer object reads its settings and checks the connection, then goes out
                // of scope; no connection is kept in a field here.
                sqlServer.ReadFromConfig();
                sqlServer.CheckConnection();
                Mode = mode;
                tmiQToolManagementControl = new ToolManager.Windows.TMiQToolManagementControl();
                // All three listed modes attach the same handler; a mode value outside these cases
                // attaches none.
                switch (Mode)
                {
                    case ToolFormMode.CreateNew:
                        UpdateButtonClicked += tmiQToolManagementControl.ToolDefForm_UpdateButtonClicked;
                        break;
                    case ToolFormMode.Edit:
                        UpdateButtonClicked += tmiQToolManagementControl.ToolDefForm_UpdateButtonClicked;
                        break;
                    case ToolFormMode.Import:
                        UpdateButtonClicked += tmiQToolManagementControl.ToolDefForm_UpdateButtonClicked;
                        break;
                }
            }
            catch (Exception ex)
            {
                _logger.Error(ex.Message);
            }
        }

        // Creates a form for a new tool of the given tool class and tool type

        public ToolDefForm(int toolClassId, int toolTypeId)
        {
            // This constructor and the grid constructor let exceptions from config, database or
            // parsing propagate to the caller.
            InitializeComponent();

            // Initialize app
            ToolManager.Lang.Languages.InitLanguage(
                ToolManager.FileSystem.ToolManagerFile.GetConfigFileRecord(ToolManager.FileSystem.ToolManagerFile.ConfigFilePath(), "Language")
            );

            // Dpi scaling is set after InitializeComponent in this constructor and the grid one,
            // but not in the mode constructor.
            AutoScaleMode = AutoScaleMode.Dpi;
            ToolManager.Database.SQLServer sqlServer = new ToolManager.Database.SQLServer();
            sqlServer.ReadFromConfig();
            sqlServer.CheckConnection();

            ToolClassID = toolClassId;
            ToolTypeID = toolTypeId;

            // Runs only after ToolClassID and ToolTypeID have been assigned; the mode constructor
            // never calls it.
            OptionsVivibility();
        }
        public ToolDefForm(ManagerDataGridView managerDataGridView, int selectedRow)
        {
            InitializeComponent();
            _SelectedRow = selectedRow;
            // Initialize app
            ToolManager.Lang.Languages.InitLanguage(
                ToolManager.FileSystem.ToolManagerFile.GetConfigFileRecord(ToolManager.FileSystem.ToolManagerFile.ConfigFilePath(), "Language")
            );

            AutoScaleMode = AutoScaleMode.Dpi;
            ToolManager.Database.SQLServer sqlServer = new ToolManager.Database.SQLServer();
            sqlServer.ReadFromConfig();
            sqlServer.CheckConnection();
            originalDataGridView = managerDataGridView;
            updatedDataGridView = managerDataGridView;
            // The grid needs columns named ToolClassID and ToolTypeID. A cell value of 12 becomes
            // "12" and parses to 12. A null cell throws NullReferenceException and non-numeric
            // text throws FormatException, neither of them caught here.
            ToolClassID = int.Parse(originalDataGridView.Rows[selectedRow].Cells["ToolClassID"].Value.ToString());
            ToolTypeID = int.Parse(originalDataGridView.Rows[selectedRow].Cells["ToolTypeID"].Value.ToString());

            OptionsVivibility();
        }

        /// <summary>
        /// Any exception here is logged and shown, and the form is closed with Cancel so it never
        /// stays open half-filled.
        /// </summary>
        private void ToolDefForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Marked before the loaders run, so handlers fired while controls are filled can
                // already see it as true.
                isLoaded = true;
                LoadComboDataSource();
                ShowOrHideToolIDTxt();
                ThreadAngleTxtState();
                FluteLenghtTxtState();
                LoadAllToolData();
                // The tool's own data is loaded before the snapshot and before LoadControls
                // receives the class and type IDs.
                LoadToolData();
                // As the loads read and stored them, before the controls write into them.
                if (Mode != ToolFormMode.CreateNew)
                {
                    // DataRow.ItemArray returns a new array of the column values, so later edits
                    // to Row leave this snapshot unchanged. For anything other than CreateNew, Row
                    // must be non-null here, or the catch below closes the form.
                    toolItems = Row.ItemArray;
                    shankItems = ShankRow?.ItemArray;
                }
                LoadControls(ToolClassID, ToolTypeID);
                PopulateFavorites();
                PopulateSuppliers();
                InitializeFields();
                LoadToolImage();
                SetToolImageAndFields();
                PopulateLabels();
                // MultipleToolsAdded must be set before the form loads for the Add All box to
                // appear.
                chkAddAllTools.Visible = MultipleToolsAdded;
                // Import shows OK and hides Update; every other mode shows Update and hides OK.
                btnUpdate.Visible = Mode != ToolFormMode.Import;
                btnOK.Visible = Mode == ToolFormMode.Import;
                // Control events are subscribed only after every field has been filled, so filling
                // the controls fires no change handlers from this subscription.
                SubscribeControlEvents();
                InitializeDataGridView();
                PopulateStocks();
                PopulateFritzPartInfo();

                // A Gibbs image path takes precedence. Image.FromFile throws if that file can't be
                // read, which the catch turns into a logged error and a cancelled, closed form.
                if (!string.IsNullOrEmpty(GibbsImagePath))
                {
                    _ImageFilename = GibbsImagePath;
                    picTool.Image = Image.FromFile(GibbsImagePath);
                }
                else
                {
                    // For an existing tool the file name comes from the row's Picture column and
                    // is joined to the configured picture folder. For example, "endmill.png"
                    // becomes that folder plus "\endmill.png". When no file exists at the joined
                    // path, the built-in tool image from resources is shown.
                    _ImageFilename = NewTool ? "" : Row["Picture"].ToString();
                    string picFile =
                        ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.PicturePath) + "\\" + _ImageFilename;
                    picTool.Image = File.Exists(picFile) ? Image.FromFile(picFile) : Properties.Resources.tool;
                }

                // Reached only when every preceding step succeeded.
                isFormLoaded = true;
            }
            catch (Exception ex)
            {
                _logger.Error(ex, ex.Message);
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        private void PopulateFritzPartInfo()
        {
            // Get the part material, alloy and hardness
            var partMaterial = new System.Text.StringBuilder();
            // The part family, alloy and hardness are each requested by their tePartInfo value
            // into a separate StringBuilder. The text left in each builder after its call is
            // copied into the matching read-only part box.
            JalnoVia.GCAPI.gc_GetPartInfoS((int)JalnoVia.GCAPI.tePartInfo.esPartFamily, partMaterial);
            txtPartMaterial.Text = partMaterial.ToString();
            var partAlloy = new System.Text.StringBuilder();
            JalnoVia.GCAPI.gc_GetPartInfoS((int)JalnoVia.GCAPI.tePartInfo.esPartAlloy, partAlloy);
            txtPartAlloy.Text = partAlloy.ToString();
            var partHardness = new System.Text.StringBuilder();
            JalnoVia.GCAPI.gc_GetPartInfoS((int)JalnoVia.GCAPI.tePartInfo.esPartHardness, partHardness);
            txtPartHardness.Text = partHardness.ToString();
        }

        private void PopulateFavorites()
        {
            // Uses its own management control instance to read the favorites and junction tables,
            // separate from the one created in the mode constructor.
            var toolManager = new TMiQToolManagementControl();
            var favoriteDataTable = toolManager.FavoriteDataSource;
            var favoriteJunctionDataTable = toolManager.FavoriteJunctionDataSource;

            // The list and the dictionary are cleared first, so calling this again rebuilds them
            // instead of appending duplicates.
            ckLstBoxToolFavorites.Items.Clear();
            toolFavorites.Clear();

            foreach (DataRow row in favoriteDataTable.Rows)
            {
                int favoriteId = Convert.ToInt32(row["ToolFavoriteID"]);
                string name = row["Name"].ToString();
                // A repeated ToolFavoriteID overwrites the dictionary entry, yet its name is still
                // added to the list a second time. Convert.ToInt32 throws on a DBNull ID.
                toolFavorites[favoriteId] = name;
                ckLstBoxToolFavorites.Items.Add(name);
            }

            // Junction rows are matched on ToolID against TMiQToolID. With favorites {3:
            // "Roughing", 7: "Finishing"} and a junction row for this tool with favorite 7, the
            // code looks up "Finishing", finds it at index 1 and checks it.
            foreach (DataRow junctionRow in favoriteJunctionDataTable.Rows)
            {
                if (Convert.ToInt32(junctionRow["ToolID"]) == TMiQToolID)
                {
                    int favoriteId = Convert.ToInt32(junctionRow["ToolFavoriteID"]);
                    // A junction row that points to a favorite absent from the favorites table is
                    // skipped.
                    if (toolFavorites.ContainsKey(favoriteId))
                    {
                        string favoriteName = toolFavorites[favoriteId];
                        // Lookup is by name, so when two favorites share a name, only the first
                        // list entry with that name gets checked.
                        int index = ckLstBoxToolFavorites.Items.IndexOf(favoriteName);
                        if (index >= 0)
                        {
                            ckLstBoxToolFavorites.SetItemChecked(index, true);
                        }
                    }
                }
            }
        }
    }
}
