/*
 * A Windows Forms dialog that shows and edits one tool definition: its shape data, holder, units,
 * favorites, supplier, picture and stock quantities. Each of the three constructors builds the
 * designer controls, sets the language from the config file and checks the database connection,
 * then takes the tool class and type from its arguments, from a grid row, or leaves them to the
 * caller. The Load handler then fills combo sources, reads the tool data, copies the tool and
 * shank rows so Cancel can restore them, and builds the class- and type-specific controls. It then
 * fills favorites and suppliers, sets the picture and the OK or Update button, and builds and
 * fills the stock grid. Any exception during that sequence is logged and shown, and the dialog
 * closes with Cancel.
 */
#region Using Statements

using System;
using System.IO;
using System.Xml.XPath;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading.Tasks;
using bribeTix.Controls;
using System.Data.SqlClient;
using ToolManager.Windows;
using ToolManager.Database;
using JalnoVia;

using MsTask = System.Threading.Tasks.Task;
using MessageBox = System.Windows.Forms.MessageBox;
using ToolManager.FileSystem;
using Task = System.Threading.Tasks.Task;
using NLog;
using ToolManager.ExtraComponents;
using Tables = ToolManager.Database.Tables;


#endregion


namespace bribeTix
{
	public partial class ToolDefFormStandalone : Form
	{

		#region Private Variables

		private SqlConnection sqlConnection;
		private DataView _containsDataView;
		private ToolSetupDataForm toolSetupDataForm = null;
		/// <summary>
		/// Set true as the first step inside the Load handler's try block, before any loader runs.
		/// </summary>
		private bool isLoaded = false;
		private ToolManager.Windows.TMiQToolManagementControl tmiQToolManagementControl;
		/// <summary>
		/// Set true only as the last step of a Load that threw nothing, so it stays false while the
		/// loaders and image setup run and after a failed Load.
		/// </summary>
		private bool isFormLoaded;
		/// <summary>
		/// Picture file name relative to the picture folder, or the full image path in the JalnoVia
		/// import case; set by Load.
		/// </summary>
		private string _ImageFilename = "";
		/// <summary>
		/// The grid-row constructor stores the same grid instance here and in updatedDataGridView,
		/// so GetUpdatedTable hands back the caller's own grid; with the other constructors both
		/// stay null.
		/// </summary>
		private ManagerDataGridView originalDataGridView;
		private ManagerDataGridView updatedDataGridView;
		/// <summary>
		/// Index into the caller's grid of the row whose ToolClassID and ToolTypeID cells chose
		/// this editor.
		/// </summary>
		private int _SelectedRow;
		// The tool row and shank row as the editor opened them, or as OK stored a new tool: what
		// Cancel puts back.
		private object[] toolItems, shankItems;

		/// <summary>
		/// Editors for each milling tool shape; like the lathe, broach and probe editors below,
		/// each starts null.
		/// </summary>
		private MillRghFinTlCtrl RoughFinEMCtrl = null;
		private MillBallMillCtrl BallMillControl = null;
		private MillCvxTipTlCtrl ConvexMillControl = null;
		private MillLolliPopCtrl LolliPopCtrl = null;
		private MillTangentMillCtrl TangentMillCtrl = null;
		private MillBarrelMillCtrl BarrelMillCtrl = null;
		private MillTaperBarrelMillCtrl TaperBarrelMillCtrl = null;
		private MillDoveTailMillCtrl DoveTailMillCtrl = null;
		private MillShellMillFlyCtrCtrl ShellFlyMillCtrl = null;
		private MillFaceMillCtrl FaceMillCtrl = null;

		private MillKeyCutterCtrl KeyCutterCtrl = null;

		private MillSnglPtThdMillCtrl SinglePtThdMillCtrl = null;
		private MillFullFormThdMillCtrl FullFormThdMillCtrl = null;
		private MillDrillCtrl DrillCtrl = null;
		private MillCenterDrillCtrl CenterDrillCtrl = null;
		private MillSpotDrillCtrl SpotDrillCtrl = null;
		private MillBoreCtrl BoreToolCtrl = null;
		private MillBackBoreCtrl BackBoreCtrl = null;
		private MillTapCtrl TapCtrl = null;
		private MillReamerCtrl ReamerToolCtrl = null;
		private MillCounterSinkCtrl CounterSinkToolCtrl = null;
		private MillRoundoverToolCtrl RoundoverToolCtrl = null;
		private MillCrossControl MillCrossCtrl = null;
		private MillingToolsOffsetDetailsCtrl MillToolsOffsetCtrl = null;

		/// <summary>
		/// Lathe insert-shape editors, starting null.
		/// </summary>
		private LthTl80DiamondCtrl L80DiamondCtrl = null;
		private LthTl75eDiamondCtrl L75DiamondCtrl = null;
		private LthTl55dDiamondCtrl L55DiamondCtrl = null;
		private LthTl35vDiamondCtrl L35DiamondCtrl = null;
		private LthTlRoundCtrl LthRoundCtrl = null;
		private LthTlSquareCtrl LthSquareCtrl = null;
		private LthTlTriangleCtrl LthTriangleCtrl = null;
		private LthTlTrigonCtrl LthTrigonCtrl = null;
		private LthTlPentagonCtrl LthPentagonCtrl = null;
		private LthTl55ParallelogramCtrl LthParallelogramCtrl = null;
		private LthTlRectangleCtrl LthRectangleCtrl = null;
		private LthTlGroovingCtrl LthGroovingCtrl = null;
		private LthTlCutOffCtrl LthCutOffCtrl = null;
		private LthTlGrooveStyleThdCtrl LthGrooveStyleThdCtrl = null;
		private LthTlFullFormThreadCtrl LthFullFormThreadCtrl = null;
		private LthTl35VNProfileCtrl Lth35VNProfileCtrl = null;
		private LthTlPrimeACtrl LthPrimeACtrl = null;
		private LthTlPrimeBCtrl LthPrimeBCtrl = null;
		private LatheCrossControl LatheCrossCtrl = null;

		private LthToolsOffsetCtrl LthTlOffsetCtrl = null;

		/// <summary>
		/// Broach shape editors, starting null.
		/// </summary>
		private BroachLKeyControl BroachLKeyCtrl = null;
		private BroachLHexControl BroachLHexCtrl = null;
		private BroachLChamferControl BroachLChamferCtrl = null;
		private BroachLCornerControl BroachLCornerCtrl = null;
		private BroachL6LobeControl BroachL6LobeCtrl = null;
		private BroachRHexControl BroachRHexCtrl = null;
		private BroachRDHexControl BroachRDHexCtrl = null;
		private BroachRRectangleControl BroachRRectangleCtrl = null;
		private BroachR6LobeControl BroachR6LobeCtrl = null;
		private BroachRExternalHexControl BroachRExternalHexCtrl = null;
		private BroachToolsOffsetDetailsCtrl BroachTlOfstCtrl = null;

		/// <summary>
		/// Probe tip editors, starting null.
		/// </summary>
		private ProbeTlBallCtrl ProbeBallCtrl = null;
		private ProbeTlDiskCtrl ProbeDiskCtrl = null;
		private ProbeTlCylinderCtrl ProbeCylinderCtrl = null;
		private ProbeCrossControl ProbeCrossCtrl = null;
		#endregion

		#region Designer Controls

		/// <summary>
		/// Designer container for components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private Label lblUnits;
		private Panel pnlToolCrossHolder;
		private ComboBox cboToolMatl;
		private Label lblToolMatl;
		private TextBox txtToolComment;
		private Label lblToolComment;
		private Label lblSpindleDir;
		private ComboBox cboSpindleDir;
		private Panel pnlMillToolBottomInfo;
		private LORLEVEX.Controls.Library.MathTextBox txtToolID;
		private CheckBox chkToolID;
		private CheckBox chkOptions;
		private GroupBox grpTMiQToolInfo;
		private Label lblFritzCutType;
		private Label lblFritzPartMaterial;
		private Label lblFritzToolMaterial;
		private ComboBox cboTMiQCutType;
		private ComboBox cboTMiQPartMatl;
		private Button btnFeedsAndSpeeds;
		private Button btnCancel;
		private Button btnUpdate;
		private TextBox txtToolName;
		private Label lblToolName;
		private TextBox txtTMiQ_ID;
		private Label lblTMiQToolID;
		private Button BtnClone;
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
		private LORLEVEX.Controls.Library.MathTextBox txtToolgroupPosition;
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
		private Button BtnExport;
		private DataGridView dgvStocks;
		private Label labelLocations;
		private Button buttonManageLocations;
		private Button btnGetGibbsImage;
		private LORLEVEX.Controls.Library.MathTextBox txtMthShankSize;
		private Label lblShankSize;
		#endregion

		// --------------------------------------------------------
		#region Public Interface
		public event EventHandler UpdateButtonClicked;

		/// <summary>
		/// The tool's data row. When NewTool is false, Load copies its values for Cancel and reads
		/// the file name from its Picture column, so it must be set by then.
		/// </summary>
		public System.Data.DataRow Row { get; set; }
		/// <summary>
		/// When this is null at Load, a new row from the MillToolShanks table of the shared dataset
		/// takes its place; NewRow gives a row that is not yet added to the table.
		/// </summary>
		public System.Data.DataRow ShankRow { get; set; }
		/// <summary>
		/// PopulateFavorites checks the favorite-junction rows whose ToolID equals this value.
		/// </summary>
		public int TMiQToolID { get; set; }
		public string ToolName { get; set; }
		/// <summary>
		/// Set by the class/type and grid-row constructors and passed to LoadControls together with
		/// ToolTypeID; the import constructor leaves both at 0 unless the caller sets them before
		/// Load.
		/// </summary>
		public int ToolClassID { get; set; }
		public int ToolTypeID { get; set; }
		public int ToolMatlID { get; set; }
		public int ToolGroup { get; set; }
		public int ToolLengthOffsetNum { get; set; }
		public int GibbsToolID { get; set; }
		public bool UseGibbsToolID { get; set; }
		public int ToolPosition { get; set; }
		public double ToolSubPosition { get; set; }
		public bool UseToolSubPosition { get; set; }
		public int ToolHolderTypeID { get; set; }
		public string ToolComment { get; set; }
		public double PresetX { get; set; }
		public double PresetY { get; set; }
		public double PresetZ { get; set; }
		public bool UsePresetAsFull { get; set; }
		public double TCShiftX { get; set; }
		public double TCShiftY { get; set; }
		public double TCShiftZ { get; set; }
		public int ToolUnitsOption { get; set; }
		public int GibbsHolderID { get; set; }
		public bool HasIntermediateTooling { get; set; }
		public double ToolStickoutLength { get; set; }
		public bool StandardTool { get; set; }
		public string TMiQNotes { get; set; }
		public string TMiQItemNumber { get; set; }
		public string TMiqBarCode { get; set; }
		public int SupplierID { get; set; }
		public DateTime DateCreated { get; set; }
		public DateTime DateUpdated { get; set; }
		public string Picture { get; set; }
		public int TMiQHolderiD { get; set; }
		public string FormToolFile { get; set; }
		/// <summary>
		/// Only this class can replace the list.
		/// </summary>
		public List<string> ShankTypes { get; private set; }
		public int MillToolShankID { get; set; }
		public int OptionType { get; set; }
		public int ToolSelectedDirection { get; set; }
		public int MillToolHolderTypeID { get; set; }
		public int MillToolFrontHolderID { get; set; }
		public double LeadTip { get; set; }
		public bool HasToolOptions { get; set; }

		public int ToolShankOption { get; set; }
		public int SpindleDirOption { get; set; }
		public int MillThreadStyleOption { get; set; }
		public int ThreadTaperOption { get; set; }
		public int NumOfFlutes { get; set; }
		public int CutterCompOffsetNum { get; set; }
		public int DrillSizeOption { get; set; }
		public int CenterDrillSizeOption { get; set; }

		public int CenterDrillType { get; set; }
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
		public double OptTipDia { get; set; }
		public double OptTprAng { get; set; }
		public double OptTopCrnrRad { get; set; }
		public double FlatRadius { get; set; }
		public double CVXTipRadius { get; set; }
		public double LeadAngle { get; set; }
		public double LargeShankDia { get; set; }
		public double ShankDia { get; set; }
		public double ShankTaprAng { get; set; }
		public double ShankTaperLength { get; set; }
		public double DistToTransition { get; set; }
		public double MainDia { get; set; }
		public double OverAllLength { get; set; }
		public bool SupportsOptions { get; set; }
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
		public double InnerCornerRad { get; set; }
		public double TangentRad { get; set; }
		public double CvxTipRad { get; set; }
		public double DrillDia { get; set; }
		public double TipAngle { get; set; }
		/// <summary>
		/// When true, Load keeps no Cancel copy of the rows and leaves the picture name empty
		/// instead of reading Row.
		/// </summary>
		public bool NewTool { get; set; }
		/// <summary>
		/// Chooses the buttons in Load: true shows OK and hides Update, false does the reverse.
		/// </summary>
		public bool ImportedTool { get; set; }
		/// <summary>
		/// Decides whether Load shows the add-all-tools check box.
		/// </summary>
		public bool MultipleToolsAdded { get; set; }
		public bool AddAll { get; set; }
		public int FavoriteID { get; set; }

		public double TipDist { get; set; }
		public double TipToCornerRadius { get; set; }
		/// <summary>
		/// When not empty, Load shows the image at this path instead of looking in the picture
		/// folder.
		/// </summary>
		public string GibbsImagePath { get; set; }

		public double PilotRadius { get; set; }
		public double PilotLength { get; set; }
		public double DraftAngle { get; set; }
		public double ShoulderRadius { get; set; }
		public double Diameter { get; set; }
		public bool IsDBHolder { get; set; }
		public bool CanBeObtuse { get; set; }
		public int LatheToolOrientationID { get; set; }
		public bool ITNonStandardAttachement { get; set; }
		public double LatheTipRadius { get; set; }
		public double LatheInsertAngle { get; set; }
		public int LatheToolSizeID { get; set; }
		public double LatheToolSize { get; set; }
		public int LatheToolHolderTypeID { get; set; }

		public double LatheToolTipOffset { get; set; }
		public double LatheToolLength { get; set; }
		public bool UsesNotchRamp { get; set; }
		public double NotchRamp { get; set; }
		public bool CutXPlus { get; set; }
		public double LatheBSetupAngle { get; set; }
		public double InsertThickness { get; set; }
		public double InsertLength { get; set; }
		public bool SupportsOther { get; set; }

		public bool InsertFaceUp { get; set; }
		public double MaxPlungeAngle { get; set; }
		public double RenderedHolderLength { get; set; }
		public double SetupAngle { get; set; }

		public double OrientedPlungeAngle { get; set; }
		public double HolderDataMaxPlungeAngle { get; set; }
		public bool HolderDataAllowToolBlock { get; set; }

		public bool HolderDataModifyMaxPlunge { get; set; }
		public double HolderDataFDim { get; set; }
		public double HolderDataShankSize { get; set; }
		public double HolderDataGageTipRadius { get; set; }
		public double HolderDataLeadAngle { get; set; }
		public int LatheToolPrimaryCuttingDirectionID { get; set; }
		public int LatheToolHolderDimTypeID { get; set; }
		public int LatheToolHolderDefinitionID { get; set; }
		public bool UsesStandardTouchOff { get; set; }

		public bool HolderDataUseObtuse { get; set; }
		public double TipWidth { get; set; }
		public double FaceAngle { get; set; }
		public double TipHalfAngle { get; set; }
		public double TipLength { get; set; }
		public bool UseDeflectionCompensation { get; set; }
		public double DeflectionCompValue { get; set; }
		public bool UseFullRadius { get; set; }
		public double ThreadsPerInch { get; set; }
		public double Pitch { get; set; }
		public bool IsThreadsPerInchStyle { get; set; }
		public int ThreadStyle { get; set; }
		public int ThreadType { get; set; }
		public double ThreadWidth { get; set; }
		public double FlatLength { get; set; }
		public double ThreadEdge1 { get; set; }
		public double ThreadEdge2 { get; set; }
		public double ThreadEdge3 { get; set; }

		public double RootRadius { get; set; }
		public double CrestRadius { get; set; }
		public double HalfInsertTipAngle { get; set; }
		public double BaseAngle { get; set; }
		public double InscribedCircle { get; set; }
		public double IncludedAngle { get; set; }
		public double SideAngle { get; set; }
		public double BackRelief { get; set; }
		public bool OtherSelected { get; set; }

		public int LatheToolCrossOrient { get; set; }
		public bool BroachIsLinear { get; set; }
		public double BroachOientation { get; set; }
		public double BroachOverallLength { get; set; }
		public double BroachCutLength { get; set; }
		public double BroachShankDia { get; set; }
		public double BroachHeight { get; set; }
		public double BroachWidth { get; set; }
		public double BroachDia { get; set; }
		public double BroachTipOffset { get; set; }
		public double BroachMaxDia { get; set; }
		public double BroachChamferSize { get; set; }
		public double BroachAcrossFlats { get; set; }
		public double BroachAcrossCorners { get; set; }
		public double BroachSideLength { get; set; }
		public double BroachIncAngle { get; set; }
		public double BroachTipDist { get; set; }
		public double BroachSetupAngle { get; set; }
		public double BroachSetupAngleDeg { get; set; }
		public bool BroachSetupAngleCW { get; set; }
		public double BroachCornerRad { get; set; }
		public int BroachUseCornerRad { get; set; }
		public int BroachToolHolderTypeID { get; set; }
		public int BroachSize { get; set; }

		public int BroachSolidRef { get; set; }
		public double BroachSolidTopZ { get; set; }
		public bool BroachToolShapeDefined { get; set; }
		public bool BroachToolShapeValid { get; set; }
		public bool BroachSupportsDuplication { get; set; }
		public int BroachDuplicationType { get; set; }
		public int BroachDuplicationCount { get; set; }
		public double BroachDuplicationAngle { get; set; }
		public double BroachDuplicationAngleDeg { get; set; }
		public bool BroachDuplicationAngleCW { get; set; }
		public string BroachPostType { get; set; }
		public string BroachType { get; set; }

		public int ProbeToolShankID { get; set; }
		public int ProbeToolShankTypeID { get; set; }
		public int ProbeToolOrientationID { get; set; }
		public int ProbeToolVectorOrientationID { get; set; }
		public int ProbeToolHolderTypeID { get; set; }
		public int ProbeToolToolHolderTypeID { get; set; }
		public int ProbeToolFrontEndHolderTypeID { get; set; }
		public double ProbeToolShankRad { get; set; }
		public double ProbeToolShankLength { get; set; }
		public double ProbeToolLength { get; set; }
		public double ProbeTipLength { get; set; }
		public double ProbeTipRad { get; set; }
		public double ProbeMaxDeflection { get; set; }
		public int ProbeCRCOffset { get; set; }
		public int ProbeRawCRCOffset { get; set; }
		public string ProbeTypeString { get; set; }
		public string ProbePostTypeString { get; set; }
		public double ProbeEffectiveToolLength { get; set; }
		public double ProbeStickOutLength { get; set; }
		public double ProbeZOffset { get; set; }
		public int ProbeToolID { get; set; }

		/// <summary>
		/// Code outside this assembly can read the id but not set it.
		/// </summary>
		public int ToolId { get; internal set; }

		/// <summary>
		/// Returns the grid given to the grid-row constructor, or null if another constructor was
		/// used.
		/// </summary>
		public ManagerDataGridView GetUpdatedTable()
		{
			return updatedDataGridView;
		}

		/// <summary>
		/// Helper instance created with the form.
		/// </summary>
		TMiQWindowsUtils Utils = new TMiQWindowsUtils();
		/// <summary>
		/// Favorite id to favorite name, rebuilt by each PopulateFavorites call.
		/// </summary>
		private Dictionary<int, string> toolFavorites = new Dictionary<int, string>();
		#endregion
		//~-~-~-~-~-~-~- end API -~-~-~-~-~-~-~-~-
		// -------------------------------------------------------------------
		#region Constructor
		public ToolDefFormStandalone(bool importTool)
		{
			// Import constructor: it records only the import flag, so the caller sets Row, class,
			// type and the other properties before showing the form.
			InitializeComponent();
			// The language comes from the Language record of the Tool Manager config file, so the
			// strings that Load later looks up for labels and grid headers use it.
			ToolManager.Lang.Languages.InitLanguage(ToolManager.FileSystem.ToolManagerFile.GetConfigFileRecord(ToolManager.FileSystem.ToolManagerFile.ConfigFilePath(), "Language"));
			// Use current database
			SQLServer sql = new SQLServer();
			// Reads the server settings from the config and checks that the connection works; the
			// local object is not kept.
			sql.ReadFromConfig();
			sql.CheckConnection();

			ImportedTool = importTool;
		}

		/// <summary>
		/// Constructor for a tool whose class and type are known, such as a new tool.
		/// </summary>
		public ToolDefFormStandalone(int toolClassId, int toolTypeId)
		{
			InitializeComponent();
			ToolManager.Lang.Languages.InitLanguage(ToolManager.FileSystem.ToolManagerFile.GetConfigFileRecord(ToolManager.FileSystem.ToolManagerFile.ConfigFilePath(), "Language"));
			// Use DPI Scaling
			this.AutoScaleMode = AutoScaleMode.Dpi;
			// Use current database
			SQLServer sql = new SQLServer();
			sql.ReadFromConfig();
			sql.CheckConnection();

			ToolClassID = toolClassId;
			ToolTypeID = toolTypeId;
			// Runs after both ids are assigned; the import constructor does not call it.
			OptionsVivibility();
		}

		/// <summary>
		/// Constructor that edits a row of an existing grid; the row's class and type decide which
		/// editor controls Load builds.
		/// </summary>
		public ToolDefFormStandalone(ManagerDataGridView managerDataGridView, int selectedRow)
		{
			InitializeComponent();
			this._SelectedRow = selectedRow;
			ToolManager.Lang.Languages.InitLanguage(ToolManager.FileSystem.ToolManagerFile.GetConfigFileRecord(ToolManager.FileSystem.ToolManagerFile.ConfigFilePath(), "Language"));
			// Use DPI Scaling
			this.AutoScaleMode = AutoScaleMode.Dpi;
			// Use current database
			SQLServer sql = new SQLServer();
			sql.ReadFromConfig();
			sql.CheckConnection();

			// Both fields point to the same grid object, so nothing here copies the grid.
			this.originalDataGridView = managerDataGridView;
			this.updatedDataGridView = managerDataGridView;
			// The cell value is turned into text and parsed. A cell holding 3 gives ToolClassID 3.
			// Text that is not an integer makes Int32.Parse throw a FormatException, and the form
			// is never built.
			this.ToolClassID = Int32.Parse(this.originalDataGridView.Rows[selectedRow].Cells["ToolClassID"].Value.ToString());
			this.ToolTypeID = Int32.Parse(this.originalDataGridView.Rows[selectedRow].Cells["ToolTypeID"].Value.ToString());
			OptionsVivibility();
		}
		#endregion              
		//~-~-~-~-~-~-~- end Constructor -~-~-~-~-~-~-~-~-
		// -------------------------------------------------------------------
		#region Private Event Handlers

		/// <summary>
		/// Pre initialize the control tool and tool holder default value. 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ToolDefForm_Load(object sender, EventArgs e)
		{

			// This step is outside the try block, so a failure here is not caught by the handler
			// below.
			if (this.ShankRow == null)
			{
				this.ShankRow = SQLServerConnection.Connection.MyDataSet.Tables[Tables.MillToolShanks.TableName].NewRow();
			}

			try
			{
				isLoaded = true;

				// The loaders run in this order, and both tool loads finish before the rows are
				// copied below.
				LoadComboDataSource();
				ShowOrHideToolIDTxt();
				ThreadAngleTxtState();
				FluteLenghtTxtState();
				LoadAllToolData();
				LoadToolData();
				// As the loads read and stored them, before the controls write into them.
				if (!NewTool)
				{
					// ItemArray returns a new array, so edits that the controls later make to the
					// rows leave these copies unchanged. The ?. gives null instead of throwing if
					// ShankRow is null.
					toolItems = Row.ItemArray;
					shankItems = ShankRow?.ItemArray;
				}
				// Builds the class- and type-specific editor after the copies are taken.
				LoadControls(ToolClassID, ToolTypeID);
				PopulateFavorites();
				PopulateSuppliers();
				InitializeFields();
				LoadToolImage();
				SetToolImageAndFields();
				PopulateLabels();
				// Only shown when several tools are being added at once.
				chkAddAllTools.Visible = MultipleToolsAdded;
				btnUpdate.Visible = !(ImportedTool);
				btnOK.Visible = ImportedTool;
				// Subscribed after the fields, image and labels are filled, so handlers attached
				// here do not fire for those initial values.
				SubscribeControlEvents();
				// The stock grid's columns are built before PopulateStocks fills it.
				InitializeDataGridView();
				PopulateStocks();

				// ----------------------------------------------------
				// Handle special case of importing from JalnoVia
				// ----------------------------------------------------
				if (!String.IsNullOrEmpty(this.GibbsImagePath))
				{
					// The full path serves as both the stored name and the image source.
					// Image.FromFile keeps the file open until the image is disposed.
					_ImageFilename = GibbsImagePath;
					picTool.Image = System.Drawing.Image.FromFile(GibbsImagePath);
				}
				else
				{
					// For an existing tool, the Picture column holds a file name in the picture
					// folder. If that folder holds mill.png and the column says mill.png, the
					// image loads from that file; if the file is missing, the built-in tool image
					// is shown.
					_ImageFilename = (NewTool == true) ? "" : Row["Picture"].ToString();
					string tSourcePictureFilePath = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.PicturePath) + @"\" + _ImageFilename;
					picTool.Image = (System.IO.File.Exists(tSourcePictureFilePath)) ? System.Drawing.Image.FromFile(tSourcePictureFilePath) : bribeTix.Properties.Resources.tool;
				}
				isFormLoaded = true;
			}
			catch(Exception ex)
			{
				// Any failure in the steps above is logged, shown in a message box, and the dialog
				// closes with Cancel, so isFormLoaded stays false.
				_logger.Error(ex, ex.Message);
				MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				DialogResult = DialogResult.Cancel;
				Close();
			}
		}

		private void PopulateFavorites()
		{
			// Creates a new management control only to read its favorites table and its
			// favorite-to-tool link table.
			TMiQToolManagementControl tmiQToolManagementControl = new TMiQToolManagementControl();
			DataTable favoritesTable = tmiQToolManagementControl.FavoriteDataSource;
			DataTable junctionTable = tmiQToolManagementControl.FavoriteJunctionDataSource;

			// Both the list box and the map are cleared first, so calling this again does not add
			// entries twice.
			ckLstBoxToolFavorites.Items.Clear();

			toolFavorites.Clear();

			foreach(DataRow row in favoritesTable.Rows)
			{
				int favoriteId = Convert.ToInt32(row["ToolFavoriteID"]);
				string name = row["Name"].ToString();
				// The indexer overwrites, so a repeated ToolFavoriteID keeps its last name in the
				// map; the list box still gets one item per row.
				toolFavorites[favoriteId] = name;
				ckLstBoxToolFavorites.Items.Add(name);
			}

			foreach(DataRow junctionRow in junctionTable.Rows)
			{
				// Only link rows for this tool's TMiQToolID count; every other tool's rows are
				// skipped.
				if(Convert.ToInt32(junctionRow["ToolID"]) == this.TMiQToolID)
				{
					int favId = Convert.ToInt32(junctionRow["ToolFavoriteID"]);
					// A link to a favorite id that is missing from the favorites table is skipped.
					if(toolFavorites.ContainsKey(favId))
					{
						string favName = toolFavorites[favId];
						// Items are found by name, so when two favorites share a name, only the
						// first matching item is checked.
						int index = ckLstBoxToolFavorites.Items.IndexOf(favName);
						if(index >= 0)
						{
							ckLstBoxToolFavorites.SetItemChecked(index, true);
						}
					}
				}
			}
		}

		private void InitializeDataGridView()
		{
			// With auto-generation off, only the columns defined here appear when a data source is
			// bound.
			dgvStocks.AutoGenerateColumns = false;
			// Clearing first makes the grid hold only the columns below.
			dgvStocks.Columns.Clear();

			// Hidden but bound, so each row still carries its stock id.
			var stockIdColumn = new DataGridViewTextBoxColumn
			{
				Name = "StockID",
				DataPropertyName = "StockID",
				Visible = false
			};
			dgvStocks.Columns.Add(stockIdColumn);

			// Location name is shown read-only; its header text comes from the language tables.
			var stockNameColumn = new DataGridViewTextBoxColumn
			{
				Name = "StockName",
				HeaderText = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.DETAILS, (int)ToolManager.Lang.Languages.DetailsLabels.Location),
				DataPropertyName = "StockName",
				ReadOnly = true, 
				Width = 120
			};
			dgvStocks.Columns.Add(stockNameColumn);

			// The only editable bound column; the user can type a quantity directly.
			var quantityColumn = new DataGridViewTextBoxColumn
			{
				Name = "Quantity",
				HeaderText = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.DETAILS, ToolManager.Lang.Languages.DetailsLabels.Quantity),
				DataPropertyName = "Quantity",
				ReadOnly = false,
			};
			dgvStocks.Columns.Add(quantityColumn);

			// The button columns have no DataPropertyName; with UseColumnTextForButtonValue each
			// button shows the column's Text (- or +) whatever the row data is.
			var decreaseButtonColumn = new DataGridViewButtonColumn
			{
				Name = "DecreaseQuantity",
				HeaderText = "",
				Text = "-",
				UseColumnTextForButtonValue = true,
				Width = 50
			};

			var increaseButtonColumn = new DataGridViewButtonColumn
			{
				Name = "IncreaseQuantity",
				HeaderText = "",
				Text = "+",
				UseColumnTextForButtonValue = true,
				Width = 50
			};

			// Added after Quantity, so the minus button sits left of the plus button.
			dgvStocks.Columns.Add(decreaseButtonColumn);
			dgvStocks.Columns.Add(increaseButtonColumn);

			
			// Hides the empty new-row line, so only rows that hold data appear.
			dgvStocks.AllowUserToAddRows = false;
			// Click, formatting, data-error, value-change and validation handlers attach to the
			// grid here.
			dgvStocks.CellClick += dgvStocks_CellClick;
			dgvStocks.CellFormatting += dgvStocks_CellFormatting;
			dgvStocks.DataError += dgvStocks_DataError;
			dgvStocks.CellValueChanged += dgvStocks_CellValueChanged;
			dgvStocks.CellValidating += dgvStocks_CellValidating;
			// A cell enters edit mode as soon as it is selected, so a quantity can be typed
			// without a double click.
			dgvStocks.EditMode = DataGridViewEditMode.EditOnEnter;
		}
		#endregion
		//~-~-~-~-~-~-~- end Private Event Handlers -~-~-~-~-~-~-~-~-
	}
}
