/*
 * The form browses tools and holders. A strip of category buttons swaps tile controls for mill,
 * turning, broach and probe tools into a tile panel. Clicking a tile, or choosing a group in the
 * combo box, hides the tiles and shows the embedded tool management grid, filtered by ToolTypeID
 * or by group ID. Holders get their own management control in a separate panel. The client size
 * saved in application settings is written on category changes and on closing. The report button
 * writes grid tool IDs and part, stock and machine data read through GCAPI to an XML file, then
 * starts an external report program.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using JalnoVia;
using System.Runtime.ExceptionServices;
using NLog;
using System.Xml.Linq;
using System.IO;
using ToolManager.GTC;
using ToolManager.FileSystem;
using ToolManager.Database;


using JalnoVia.Holders;
using Newtonsoft.Json;
using LogManager = NLog.LogManager;
using JalnoVia.ManagedUI;
using JalnoVia.IntermediateTooling;
using System.Diagnostics;
using ToolManager;
using bribeTix;

namespace ToolManager.Windows
{
    using Properties = bribeTix.Properties;

    public partial class TMiQ_Tool : ManagedForm
    {
        /// <summary>
        /// Class-wide NLog logger; the report code also sends some errors through CheckinAsync.
        /// </summary>
        private static readonly NLog.ILogger _logger = LogManager.GetCurrentClassLogger();

        private bool _ToolDefFormOpen = false;
        
        /// <summary>
        /// Records which kind of group list the favorite combo box holds, so
        /// favoriteComboBox_DropDown can refill it from the matching management control.
        /// </summary>
        enum ManagementGroups
        {
            ToolGroups = 0,
            HolderGroups = 1
        }

        /// <summary>
        /// Holder is pinned to 6, so 5 has no name here; SetVisiblePanel still handles (ToolType)5
        /// as a grid view. Range checks elsewhere treat Mill..Probing (1..4) as the tool
        /// categories.
        /// </summary>
        public enum ToolType { None, Mill, Lathe, Broaching, Probing, Holder = 6 };

        /// <summary>
        /// Maps each mill tile's ButtonTag to the ToolTypeID used in the grid filter. For example
        /// "BallEmill" gives 2, so the filter is "ToolTypeID = 2". Values jump from 25 to 29, so no
        /// tag maps to 26 to 28.
        /// </summary>
        static readonly Dictionary<string, int> millToolTypes = new Dictionary<string, int>
        {
            {"RoughEmill"       , 0},
            {"FinEmill"         , 1},
            {"BallEmill"        , 2},
            {"ShellMill"        , 3},
            {"FaceMill"         , 4},
            {"KeyCutterMill"    , 5},
            {"DrillMill"        , 6},
            {"CenterDrillMill"  , 7},
            {"SpotDrillMill"    , 8},
            {"BoreMill"         , 9},
            {"TapMill"          , 10},
            {"CounterSinkMill"  , 11},
            {"ReamerMill"       , 12},
            {"SpotFaceMill"     , 13},
            {"FlyCutterMill"    , 14},
            {"ThreadMill"       , 15},

            {"BackBoreMill"     , 16},
            {"RigidTapMill"     , 17},
            {"RoundOverMill"    , 18},
            {"2DFormMill"       , 19},
            { "3DFormMill"      , 20},
            { "FullThreadMill"  , 21},
            { "LollipopEmill"   , 22},
            { "ConvexTipEmill"  , 23},
            { "BarrelEmill"     , 24},

            { "DoveTailEmill"   , 25},
            {"TangentEmill"       , 29},
            {"TaperBarrelEmill"       , 30}
        };

        /// <summary>
        /// Turning tile tags map to ToolTypeIDs 200 to 220 in one unbroken run;
        /// TurnToolBtnType_Click is the only reader.
        /// </summary>
        static readonly Dictionary<string, int> turnToolTypes = new Dictionary<string, int>
        {
            {"80DiamondTurnTool" , 200 },
            {"55DiamondTurnTool" , 201 },
            {"35DiamondTurnTool" , 202 },
            {"RoundTurnTool" , 203 },
            {"SquareTurnTool" , 204 },
            {"TriangleTurnTool" , 205 },
            {"TrigonTurnTool" , 206 },
            {"PentagonTurnTool" , 207 },
            {"55ParallelTurnTool" , 208 },
            {"RectangleTurnTool" , 209 },
            {"GroovingTurnTool" , 210 },
            {"CutOffTurnTool" , 211 },
            {"SinglePointThreadTurnTool" , 212 },
            {"FullFormThreadTurnTool" , 213 },
            {"ProfileTurnTool" , 214 },
            {"2DFormToolTurnTool" , 215 },
            {"3DFormToolTurnTool" , 216 },
            {"UtilTurnTool" , 217 },
            {"75DiamondTurnTool" , 218 },
            {"PrimeATurnTool" , 219 },
            {"PrimeBTurnTool" , 220 },

            
        };

        /// <summary>
        /// Broach IDs come in separate clusters (700–704, 730–731, 750–753, 770, 780–781), so a new
        /// entry must carry the ID stored in the database, not the next free number.
        /// </summary>
        static readonly Dictionary<string, int> broachToolTypes = new Dictionary<string, int>
        {
            {"LinearHexagonBroachTool" , 700},
            {"LinearKeywayBroachTool" , 701},
            {"ChamferBroachTool" , 702},
            {"LinearCornerBroachTool" , 703},
            {"LinearHexalobularBroachTool" , 704},
            {"Linear2DFormBroachTool" , 730},
            {"Linear3DFormBroachTool" , 731},
            {"RotaryHexagonBroachTool" , 750},
            {"RotaryDoubleHexagonBroachTool" , 751},
            {"RotaryRectangleBroachTool" , 752},
            {"RotaryHexalobularBroachTool" , 753},
            {"RotaryExternalHexagonBroachTool" , 770},
            {"Rotary2DFormBroachTool" , 780},
            {"Rotary3DFormBroachTool" , 781},

        };

        /// <summary>
        /// Probe tile tags map to ToolTypeIDs 550 to 554.
        /// </summary>
        static readonly Dictionary<string, int> probeToolTypes = new Dictionary<string, int>
        {
            {"BallProbeTool" , 550},
            {"DiskProbeTool" , 551},
            {"CylinderProbeTool" , 552},
            {"2DFormProbeTool" , 553},
            {"3DFormProbeTool" , 554},
        };

        private bool dataBindingComplete = false;
        private SqlConnection sqlConnection = null;
        
        private DataRow data_ToolRow = null;
        private DataRow data_HolderRow = null;
        private int _TMiQToolID = 0;
        private int _ToolTypeID = 0;
        /// <summary>
        /// Set by the category buttons: mill 0, turning 1, broach 2, probe 3. The holder button
        /// leaves it at its previous value.
        /// </summary>
        private int _ToolClassID = 0;

        /// <summary>
        /// The tool grid control, created in the constructor and placed in tableDataGridViewHolder.
        /// All tool filtering, import, export, print and the report's row list go through it.
        /// </summary>
        private TMiQToolManagementControl ToolManagement = null;
        /// <summary>
        /// The holder grid control, created in the constructor and placed in pnlHolderData.
        /// </summary>
        private TMiQHolderManagementControl HolderManagement = null;

        JalnoVia.Holders.Holder holder = null;

        protected string[] groupNames;
        protected string[] groupIDs;

        public bool ToolDefForm { get; set; }

        public bool NewTool { get; set; }

        public bool ImportedTool { get; set; }

        public string GibbsImagePath { get; set; }

        private const int Width = 486;

        /// <summary>
        /// Raised from FormClosing with (int)_ToolTableActive, so a listener learns which category
        /// was open; for example, Probing sends 4.
        /// </summary>
        public event EventHandler<int> TMiQ_ToolsClosed;

        /// <summary>
        /// Starts at Mill, so the first load shows mill tiles unless a caller sets ToolTableActive
        /// before Load runs.
        /// </summary>
        private ToolType _ToolTableActive = ToolType.Mill;

        /// <summary>
        /// The setter does no checking. On load, SetFormProperties turns None, 5 and Holder into
        /// Mill, so only Mill..Probing survive the first load.
        /// </summary>
        public ToolType ToolTableActive
        {
            get { return _ToolTableActive; }
            set { _ToolTableActive = value; }
        }

        private bool tracker = false;
        public void SetTracker(bool val)
        {
            this.tracker = val;
        }
        public bool Tracker()
        {
            return this.tracker;
        }

        /// <summary>
        /// Each tile control is built once with the form and reused. Category clicks move the same
        /// instance in and out of pnlToolSelectIcons, so the ButtonClick subscriptions made in the
        /// constructor stay attached.
        /// </summary>
        public bribeTix.Controls.MillToolsControl MillToolsCtrl = new bribeTix.Controls.MillToolsControl();
        private bribeTix.Controls.LatheToolsControl LatheToolsCtrl = new bribeTix.Controls.LatheToolsControl();
        private bribeTix.Controls.BroachToolsControl BroachToolsCtrl = new bribeTix.Controls.BroachToolsControl();
        private bribeTix.Controls.ProbeToolsControl ProbeToolsCtrl = new bribeTix.Controls.ProbeToolsControl();

        private Size DefaultDatagridSize = new Size(1000, 600);

        /// <summary>
        /// The order matters. The designer controls must exist before anything is added to them.
        /// The table adapter needs its connection before Load fills it. ToolManagement must exist
        /// before Populate_cboGroups reads its GroupDataSource.
        /// </summary>
        public TMiQ_Tool()
        {
            InitializeComponent();

            // The UI language comes from the "Language" record of the tool manager config file,
            // before any child control is built.
            ToolManager.Lang.Languages.InitLanguage(
                ToolManagerFile.GetConfigFileRecord(
                    ToolManagerFile.ConfigFilePath(),
                    "Language"));

            MillToolsCtrl.ButtonClick += MillToolBtnType_Click;
            LatheToolsCtrl.ButtonClick += TurnToolBtnType_Click;
            BroachToolsCtrl.ButtonClick += BroachToolBtnType_Click;
            ProbeToolsCtrl.ButtonClick += ProbeToolBtnType_Click;

            // Initialize SQL Server connection
            var sqlServer = new ToolManager.Database.SQLServer();
            // Reads the server settings and checks the connection; the new connection then serves
            // the Fill in LoadTMiQ_Tool.
            sqlServer.ReadFromConfig();
            sqlServer.CheckConnection();
            toolsTableAdapter.Connection = sqlServer.NewConnection;

            // Layout stays suspended on the three panels while both management controls are
            // inserted, and resumes together afterwards.
            tableDataGridViewHolder.SuspendLayout();
            pnlHolderData.SuspendLayout();
            pnlToolSelectIcons.SuspendLayout();

            ToolManagement = new TMiQToolManagementControl
            {
                Standalone = false,
                Dock = DockStyle.Fill
            };

            tableDataGridViewHolder.Controls.Add(ToolManagement);
            ToolManagement.LoadControl(false);

            // Both the tile panel and the holder panel sit at y 47, just below the 43-pixel top
            // menu.
            pnlToolSelectIcons.Location = new Point(0, 47);

            Populate_cboGroups();

            //Load Holders Panel
            HolderManagement = new TMiQHolderManagementControl
            {
                Dock = DockStyle.Fill
            };
            pnlHolderData.Location = new Point(0, 47);
            pnlHolderData.Controls.Add(HolderManagement);
            HolderManagement.LoadControl(false);

            pnlToolSelectIcons.ResumeLayout();
            tableDataGridViewHolder.ResumeLayout();
            pnlHolderData.ResumeLayout();

            // Filters the tool grid to group 0 at startup. SetupDataGrid shows the grid here, but
            // Load then runs SetVisiblePanel, which brings the tiles back and hides the grid.
            // SetupDataGrid also saves the size: with no saved size, the designer's 857×887 client
            // size is written to the settings.
            LoadFavoriteToolsDataGrid(0);
        }

        /// <summary>
        /// Closes the sending ContextMenuStrip on any Control or Shift key. The sender must be a
        /// ContextMenuStrip, or the cast throws.
        /// </summary>
        private void ContextMenu_KeyDown(object sender, KeyEventArgs e)
        {
            // This closes the context menu if the user presses the control key when a row is not selected
            if (e.KeyCode == Keys.LControlKey || e.KeyCode == Keys.RControlKey || e.KeyCode == Keys.Control ||
                e.KeyCode == Keys.ControlKey || e.KeyCode == Keys.Shift || e.KeyCode == Keys.ShiftKey ||
                e.KeyCode == Keys.LShiftKey || e.KeyCode == Keys.RShiftKey)
                ((ContextMenuStrip)sender).Close();
        }
        /// <summary>
        /// Tool Management Form loading event, this method call a method that uses the Tool Adapters fill method to load all tools into the DataSet
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TMiQ_Tools_Load(object sender, EventArgs e)
        {
            LoadTMiQ_Tool();
        }

        /// <summary>
        /// Set only by Populate_cboGroups and Populate_holdersGroups.
        /// </summary>
        private ManagementGroups CurrentManagementGroups { get; set; }

        private void Populate_cboGroups()
        {
            CurrentManagementGroups = ManagementGroups.ToolGroups;

            // Works on a copy, so the placeholder row never enters ToolManagement's own group
            // table.
            var groupTable = ToolManagement.GroupDataSource.Copy();

            // ToolFavoriteID may arrive as a boxed int or as some other type, so an int is
            // compared directly and anything else by its text. A DBNull value gives "" and does
            // not match.
            var existAlready = groupTable.AsEnumerable().Any(row => row["ToolFavoriteID"] is int value ? value == -1 : row["ToolFavoriteID"]?.ToString() == "-1");

            if (!existAlready)
            {
                DataRow rowAll = groupTable.NewRow();
                rowAll["ToolFavoriteID"] = -1;
                rowAll["Name"] = "Tool Groups";
                // Inserted at index 0, so SetVisiblePanel's SelectedIndex = 0 picks the
                // placeholder, and the change handler returns early on "-1" without filtering.
                groupTable.Rows.InsertAt(rowAll, 0);
            }

            favoriteComboBox.BeginUpdate();
            // Until ValueMember is set, SelectedValue is the row view itself; its text does not
            // parse as an int, so the change handler applies no filter if it runs at that point.
            favoriteComboBox.DataSource = groupTable;
            favoriteComboBox.DisplayMember = "Name";
            favoriteComboBox.ValueMember = "ToolFavoriteID";
            favoriteComboBox.EndUpdate();
        }

        private void Populate_holdersGroups()
        {
            string ID = "HolderFavoriteID";

            CurrentManagementGroups = ManagementGroups.HolderGroups;

            // Like the tool version, this uses a copy of the holder favorites with a "-1"
            // placeholder. Here every value is compared as text, and the list is rebound without
            // BeginUpdate.
            var favoriteTable = HolderManagement.FavoriteDataSource.Copy();

            var existAlready = favoriteTable.Rows.Cast<DataRow>().Any(row => row[ID].ToString() == "-1");

            // Only insert if the row doesn't exist
            if (!existAlready)
            {
                DataRow rowAll = favoriteTable.NewRow();
                rowAll[ID] = -1;
                rowAll["Name"] = "Holder Groups";
                favoriteTable.Rows.InsertAt(rowAll, 0);
            }

            favoriteComboBox.DataSource = favoriteTable;
            favoriteComboBox.DisplayMember = "Name";
            favoriteComboBox.ValueMember = ID;
        }

        /// <summary>
        /// Restores the saved size only when both width and height are positive. Fills the GetTools
        /// table, fixes the title and the category, and shows the matching panel. Layout resumes in
        /// finally even if the fill throws.
        /// </summary>
        private void LoadTMiQ_Tool()
        {
            SuspendLayout();
            try
            {
                if (Properties.Settings.Default.WindowClientSize.Width > 0)
                {
                    if (Properties.Settings.Default.WindowClientSize.Height > 0)
                    {
                        ClientSize = Properties.Settings.Default.WindowClientSize;
                    }
                }

                // ClearBeforeFill is true on this adapter, so repeated loads, such as from
                // BtnBack_Click, replace the rows instead of appending them.
                toolsTableAdapter.Fill(fendaVo_DBDataSet.GetTools);

                SetFormProperties();
                SetVisiblePanel();

                // SetFormProperties has just assigned the saved size unconditionally, even 0×0,
                // where the form's 720×100 MinimumSize applies. This step sets the size again
                // whenever a width is stored.
                if (Properties.Settings.Default.WindowClientSize.Width > 0)
                {
                    ClientSize = Properties.Settings.Default.WindowClientSize;
                }
            }
            finally
            {
                ResumeLayout();
            }
        }

        /// <summary>
        /// Every branch reads the same saved size; only the title differs. The default branch also
        /// catches None, 5 and Holder, which become Mill with the milling title.
        /// </summary>
        private void SetFormProperties()
        {
            string title;
            Size windowSize;

            switch (_ToolTableActive)
            {
                case ToolType.Lathe:
                    title = "FendaVo - Turning Tools";
                    windowSize = Properties.Settings.Default.WindowClientSize;
                    break;
                case ToolType.Broaching:
                    title = "FendaVo - Broaching Tools";
                    windowSize = Properties.Settings.Default.WindowClientSize;
                    break;
                case ToolType.Probing:
                    title = "FendaVo - Probing Tools";
                    windowSize = Properties.Settings.Default.WindowClientSize;
                    break;
                default:
                    title = "FendaVo - Milling Tools";
                    windowSize = Properties.Settings.Default.WindowClientSize;
                    //if a unhandled tool type is returned, default to mill.
                    if (_ToolTableActive < ToolType.Mill || _ToolTableActive > ToolType.Probing)
                        _ToolTableActive = ToolType.Mill;
                    break;
            }
            Text = title;
            ClientSize = windowSize;
        }

        /// <summary>
        /// Resets to the tile view first: tiles shown, grid and holder panel hidden, placeholder
        /// group selected. Then it picks the view for the active category.
        /// </summary>
        private void SetVisiblePanel()
        {
            pnlToolSelectIcons.SuspendLayout();
            tableDataGridViewHolder.SuspendLayout();
            pnlHolderData.SuspendLayout();
            try
            {
                pnlToolSelectIcons.Visible = true;
                pnlToolSelectIcons.Controls.Clear();
                tableDataGridViewHolder.Visible = false;
                pnlHolderData.Visible = false;
                // Needs the combo list to have been bound, so item 0 exists; both group lists
                // start with their -1 placeholder.
                favoriteComboBox.SelectedIndex = 0;
                var ctrl = GetToolControl(_ToolTableActive);
                if (ctrl != null)
                {
                    pnlToolSelectIcons.Controls.Add(ctrl);
                }
                else if (_ToolTableActive == (ToolType)5)
                {
                    pnlToolSelectIcons.Visible = false;
                    tableDataGridViewHolder.Dock = DockStyle.Fill;
                    tableDataGridViewHolder.Visible = true;
                    btnReport.Enabled = true;
                }
                else if (_ToolTableActive == ToolType.Holder)
                {
                    pnlToolSelectIcons.Visible = false;
                    pnlHolderData.Dock = DockStyle.Fill;
                    pnlHolderData.Visible = true;
                }
                else
                {
                    // Reached for None and any other unhandled value; it shows the mill tiles but
                    // leaves _ToolTableActive unchanged.
                    pnlToolSelectIcons.Controls.Add(MillToolsCtrl);
                }
            }
            finally
            {
                pnlToolSelectIcons.ResumeLayout();
                tableDataGridViewHolder.ResumeLayout();
                pnlHolderData.ResumeLayout();
            }
        }

        /// <summary>
        /// Returns null for None, 5 and Holder, which SetVisiblePanel then handles in its own
        /// branches.
        /// </summary>
        private Control GetToolControl(ToolType toolTableActive)
        {
            switch (toolTableActive)
            {
                case ToolType.Mill:
                    return MillToolsCtrl;
                case ToolType.Lathe:
                    return LatheToolsCtrl;
                case ToolType.Broaching:
                    return BroachToolsCtrl;
                case ToolType.Probing:
                    return ProbeToolsCtrl;
                default:
                    return null;
            }
        }

        private void TMiQ_Tools_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs first, so the settings keep the last normal-state size before listeners are
            // told the form closed.
            SaveCurrentWindowSize();
            TMiQ_ToolsClosed?.Invoke(this, (int)_ToolTableActive);
        }

        /// <summary>
        /// Saves the size before switching, so the new category opens at the size the user just
        /// had. Only this handler suspends layout and styles its button as highlighted.
        /// </summary>
        private void btnMillTools_Click(object sender, EventArgs e)
        {

            SuspendLayout();
            SaveCurrentWindowSize();
            try
            {
                Text = "FendaVo - Milling Tools";
                ClientSize = Properties.Settings.Default.WindowClientSize;
                pnlToolSelectIcons.SuspendLayout();
                try
                {
                    pnlToolSelectIcons.Controls.Clear();
                    pnlToolSelectIcons.Controls.Add(MillToolsCtrl);
                }
                finally
                {
                    pnlToolSelectIcons.ResumeLayout();
                }

                this.btnMillTools.BackColor = SystemColors.ButtonHighlight;
                this.btnMillTools.FlatAppearance.BorderSize = 1;
                this.btnMillTools.FlatAppearance.BorderColor = Color.DarkGray;
                ToolTableActive = ToolType.Mill;
                BtnImport.Visible = true;
                BtnExport.Visible = true;
                _ToolClassID = 0;
                // The group list is rebound before SetVisiblePanel here, so its index-0 selection
                // lands on the fresh placeholder.
                Populate_cboGroups();
                SetVisiblePanel();
            }
            finally
            {
                ResumeLayout();
            }
        }

        private void SaveCurrentWindowSize()
        {
            // Only a Normal window is saved, so maximized or minimized sizes never replace the
            // remembered size; Save persists it at once.
            if (WindowState == FormWindowState.Normal)
            {
                Properties.Settings.Default.WindowClientSize = this.ClientSize;
                Properties.Settings.Default.Save();
            }

        }
        /// <summary>
        /// Same steps as the mill handler, without the layout suspension and the highlight; the
        /// class ID becomes 1.
        /// </summary>
        private void btnLatheTools_Click(object sender, EventArgs e)
        {
            SaveCurrentWindowSize();

            Text = "FendaVo - Turning Tools";
            ClientSize = Properties.Settings.Default.WindowClientSize;
            pnlToolSelectIcons.Controls.Clear();

            pnlToolSelectIcons.Controls.Add(LatheToolsCtrl);

            ToolTableActive = ToolType.Lathe;
            BtnImport.Visible = true;
            BtnExport.Visible = true;
            _ToolClassID = 1;
            Populate_cboGroups();
            SetVisiblePanel();
        }

        private void btnBroachTools_Click(object sender, EventArgs e)
        {

            SaveCurrentWindowSize();

            Text = "FendaVo - Broaching Tools";
            ClientSize = Properties.Settings.Default.WindowClientSize;
            pnlToolSelectIcons.Controls.Clear();

            pnlToolSelectIcons.Controls.Add(BroachToolsCtrl);

            ToolTableActive = ToolType.Broaching;
            BtnImport.Visible = true;
            BtnExport.Visible = true;
            _ToolClassID = 2;
            // Here SetVisiblePanel runs before the list is rebound, so index 0 lands on whichever
            // list was bound; both lists begin with a -1 placeholder, so no filter runs either
            // way.
            SetVisiblePanel();
            Populate_cboGroups();
        }

        private void btnProbeTools_Click(object sender, EventArgs e)
        {
            SaveCurrentWindowSize();

            Text = "FendaVo - Probing Tools";
            ClientSize = Properties.Settings.Default.WindowClientSize;
            pnlToolSelectIcons.Controls.Clear();
            pnlToolSelectIcons.Controls.Add(ProbeToolsCtrl);

            ToolTableActive = ToolType.Probing;
            BtnImport.Visible = true;
            BtnExport.Visible = true;
            // Probe tools use class ID 3 and, like broach, rebind the group list after switching
            // panels.
            _ToolClassID = 3;
            SetVisiblePanel();
            Populate_cboGroups();
        }

        private void btnHolders_Click(object sender, EventArgs e)
        {
            SaveCurrentWindowSize();

            ClientSize = Properties.Settings.Default.WindowClientSize;
            Text = "FendaVo - Tool Holders";
            // Holder is not one of SetFormProperties' titled cases, so a later LoadTMiQ_Tool falls
            // back to Mill; only this button enters the holder view.
            ToolTableActive = ToolType.Holder;
            BtnImport.Visible = true;
            BtnExport.Visible = true;

            SetVisiblePanel();
            // Switches the combo to holder groups, so later drop-downs refill from
            // HolderManagement.
            Populate_holdersGroups();
        }

        private void MillToolBtnType_Click(object sender, bribeTix.Controls.MillButtonClickEventArgs e)
        {
            // An unknown tag gives -1, so the grid filter becomes "ToolTypeID = -1".
            int toolType = GetToolType(e.ButtonTag.ToString(), millToolTypes);
            // after a tool type is selected, load the datagrid and filter it
            // by the tool type.

            SetupToolManagement(toolType);
        }

        private void TurnToolBtnType_Click(object sender, bribeTix.Controls.LatheButtonClickEventArgs e)
        {
            int toolType = GetToolType(e.ButtonTag.ToString(), turnToolTypes);
            // The only tile handler that also sets the class ID.
            _ToolClassID = 1;
            SetupToolManagement(toolType);
        }

        private void BroachToolBtnType_Click(object sender, bribeTix.Controls.BroachButtonClickEventArgs e)
        {
            int toolType = GetToolType(e.ButtonTag.ToString(), broachToolTypes);
            SetupToolManagement(toolType);
        }

        /// <summary>
        /// Uses the dictionary's default comparer, so tags must match case exactly; a missing tag
        /// returns -1 instead of throwing.
        /// </summary>
        private int GetToolType(string btnTag, Dictionary<string, int> toolTypes)
        {
            if (toolTypes.ContainsKey(btnTag) == false) return -1;
            return toolTypes[btnTag];
        }

        /// <summary>
        /// Public entry that shows ToolManagement again (BtnBack_Click hides it) and the
        /// import/export buttons, then filters by type.
        /// </summary>
        public void SetupToolManagement(int toolType)
        {
            if (Properties.Settings.Default.WindowSize.Width > 0)
            {
                ClientSize = Properties.Settings.Default.WindowClientSize;
            }
            ToolManagement.Visible = true;
            BtnImport.Visible = true;
            BtnExport.Visible = true;

            LoadDataGrid(toolType);
        }

        private void ProbeToolBtnType_Click(object sender, bribeTix.Controls.ProbeButtonClickEventArgs e)
        {
            int toolType = GetToolType(e.ButtonTag.ToString(), probeToolTypes);

            SetupToolManagement(toolType);
        }
        private void LoadDataGrid(int toolType)
        {
            SetupDataGrid();

            // The ID goes straight into a DataView-style filter; for example 201 gives "ToolTypeID
            // = 201".
            ToolManagement.FilterString(String.Format("ToolTypeID = {0}", toolType));
        }
        /// <summary>
        /// Loads the datagridview with filtered tableadapter data based on tool group
        /// </summary>
        /// <param name="favoriteGroupId"></param>
        private void LoadFavoriteToolsDataGrid(int favoriteGroupId)
        {
            SetupDataGrid();

            // The group ID is passed unchanged; the combo's "-1" placeholder never reaches here
            // through the change handler.
            ToolManagement.FilterTable(favoriteGroupId);
        }

        private void LoadFavoriteHoldersDataGrid(int favoriteGroupId)
        {
            // Runs the same tool-grid setup as the tool path, then filters the holder control by
            // group.
            SetupDataGrid();            
            HolderManagement.FilterTable(favoriteGroupId);
        }

        /// <summary>
        /// Switches from tiles to the tool grid. Saving the size in finally means it runs even when
        /// a layout step throws.
        /// </summary>
        private void SetupDataGrid()
        {
            pnlToolSelectIcons.SuspendLayout();
            tableDataGridViewHolder.SuspendLayout();
            SuspendLayout();
            try
            {
                pnlToolSelectIcons.Visible = false;
                // As on load, an unset (0, 0) saved size keeps the window's size.
                if (Properties.Settings.Default.WindowClientSize.Width > 0)
                    ClientSize = Properties.Settings.Default.WindowClientSize;
                tableDataGridViewHolder.Dock = DockStyle.Fill;
                tableDataGridViewHolder.Visible = true;
                btnReport.Enabled = true;
            }
            finally
            {
                SaveCurrentWindowSize();
                ResumeLayout();
                tableDataGridViewHolder.ResumeLayout();
                pnlToolSelectIcons.ResumeLayout();
            }
        }
        /// <summary>
        /// Hides the grid control and reruns the full load, which refills the table and returns to
        /// the active category's tiles.
        /// </summary>
        private void BtnBack_Click(object sender, EventArgs e)
        {
            ToolManagement.Visible = false;
            
            LoadTMiQ_Tool();
        }

        /// <summary>
        /// Routes by the visible panel: the holder panel sends the click to holder import. Anything
        /// else, including the tile view, goes to tool import, with this form passed along.
        /// </summary>
        private void BtnImport_Click(object sender, EventArgs e)
        {
            if (pnlHolderData.Visible)
            {
                HolderManagement.GibbsMenu_Import_Click(sender, e);
            }
            else
            {
                ToolManagement.TMiQ_Import_Click(sender, e, this);
            }
        }

        /// <summary>
        /// Two separate checks; when only the tile panel is showing, neither branch runs and the
        /// click does nothing.
        /// </summary>
        private void BtnExport_Click(object sender, EventArgs e)
        {
            if (tableDataGridViewHolder.Visible)
                ToolManagement.GibbsMenu_Export_Click(sender, e);
            if (pnlHolderData.Visible)
                HolderManagement.GibbsMenu_Export_Click(sender, e);
        }

        /// <summary>
        /// Builds a Holder from the holder grid's current row. The table is taken from the first
        /// row's bound DataRowView, so the grid must have at least one row. The file name is joined
        /// to a fixed directory by plain concatenation.
        /// </summary>
        private void ExportHolderToGibbs()
        {
            holder = new JalnoVia.Holders.Holder();

            DataTable holderTable = ((DataRowView)(HolderManagement.ManagerDataGridView.Rows[0].DataBoundItem)).DataView.Table;
            data_HolderRow = GetSelectedDataRow(HolderManagement.ManagerDataGridView, holderTable);

            holder.Holdertype = JalnoVia.Holders.Holder.UserdefinedHolderType.AssemblyHolder;

            string HoldersDirectory = @"C:\ProgramData\FendaVo\ToolHolders\";
            string File = data_HolderRow["HolderFile"] != System.DBNull.Value ? data_HolderRow["HolderFile"].ToString() : "";
            string name = data_HolderRow["Name"] != System.DBNull.Value ? data_HolderRow["Name"].ToString() : "";

            holder.Name = name;
            holder.File = HoldersDirectory + File;

            holder.toGibbs();
        }

        /// <summary>
        /// Copies cell values by position into a new row that is not added to the table. Grid
        /// column i must line up with table column i. Returns null when no row is current.
        /// </summary>
        private static DataRow GetSelectedDataRow(DataGridView dataGridView, DataTable dataTable)
        {
            if (dataGridView.CurrentRow == null)
                return null;
            DataRow selRow = dataTable.NewRow();
            for (int i = 0; i < dataGridView.Columns.Count; i++)
            {
                selRow[i] = dataGridView.CurrentRow.Cells[i].Value;
            }
            return selRow;
        }

        /// <summary>
        /// Opens a new non-modal, top-most viewer owned by this form on every click.
        /// </summary>
        private void btnIntTooling_Click(object sender, EventArgs e)
        {
            var box = new IntToolBlockVisualizer
            {
                StartPosition = FormStartPosition.CenterParent,
                TopMost = true
            };
            box.Show(this);
        }

        private void btnIntToolFixt_Click(object sender, EventArgs e)
        {
            var box = new IntFixtureVisualizer
            {
                StartPosition = FormStartPosition.CenterParent,
                TopMost = true
            };
            box.Show(this);
        }
        private void btnSuppliers_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each click creates a new GTCImport and runs its Import.
        /// </summary>
        private void btnGTC_Click(object sender, EventArgs e)
        {
           new GTCImport().Import();
        }

        private void btnManageGroups_Click(object sender, EventArgs e)
        {

        }

        private void cboGroups_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Writes the report info file before starting the report program. A failure while
        /// collecting data disables the report button. A failure to start the program is only shown
        /// and logged, so the button stays enabled. The attribute lets these catch blocks receive
        /// corrupted-state exceptions from the native calls on .NET Framework.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        private void btnReport_Click(object sender, EventArgs e)
        {
            try
            {
                List<DataRow> rowList = RowList();
                // Reversed, so the file lists IDs in the opposite order to RowList.
                rowList.Reverse();
                var toolIDList = new List<string>();
                // With no rows, the IDs list stays empty and an empty ToolIDs element is still
                // written.
                if (rowList.Any())
                {
                    foreach (DataRow row in rowList)
                    {
                        // a single row is each tool
                        toolIDList.Add(row["ToolID"].ToString());
                    }
                }
                PopulateToolIDListFile(toolIDList, CurrentMDDInGibbsSession());
                
                // Starts InstallDir\Report\TMiQToolReport.exe without waiting for it to exit.
                try { Process.Start(Path.Combine(ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.InstallDir), "Report", "TMiQToolReport.exe")); }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                    _logger.Error(ex.ToString());
                    _logger.CheckinAsync(Properties.Resources.PLUGIN, ex.ToString());
                };

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                _logger.Error(ex.ToString());
                btnReport.Enabled = false;
            }
        }

        /// <summary>
        /// Reads the stock type of index 1. Types 0 and 1 return measured dimensions. Types 2 to 4
        /// return only a StockType name. Any other value returns an empty dictionary, so the later
        /// PartStock()["StockType"] lookup throws and lands in btnReport_Click's outer catch.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        private Dictionary<string, object> PartStock()
        {

            try
            {
                int stockType = 0;
                var stock = new Dictionary<string, object>();
                _logger.Info("PartStock 0");
                GCAPI.gc_GetWPStockType(1, ref stockType);
                _logger.Info("PartStock 1");

                switch (stockType)
                {
                    case 0:
                        return CuboidStock();
                    case 1:
                        return CylinderStock();
                    case 2:
                        stock["StockType"] = "WorkGroup";
                        break;
                    case 3:
                        stock["StockType"] = "StockBody";
                        break;
                    case 4:
                        stock["StockType"] = "FacetBody";
                        break;
                }
                return stock;
            }
            catch (Exception ex)
            {
                _logger.Error($"Exception in PartStock: {ex}");
                throw;
            }
        }

        /// <summary>
        /// The bounds array holds three minimums followed by three maximums, as the subtractions
        /// imply. For example, {0, 0, -50, 100, 60, 0} gives Length 100, Width 60 and Height 50.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        private Dictionary<string, object> CuboidStock()
        {
            try
            {
                double[] stockBoxBounds = new double[6];
                GCAPI.gc_GetWPStockBox(1, stockBoxBounds);

                return new Dictionary<string, object>
        {
            { "StockType", "Cuboid" },
            { "Length", stockBoxBounds[3] - stockBoxBounds[0] },
            { "Width", stockBoxBounds[4] - stockBoxBounds[1] },
            { "Height", stockBoxBounds[5] - stockBoxBounds[2] }
        };
            }
            catch (Exception ex)
            {
                _logger.Error($"Exception in CuboidStock: {ex}");
                throw;
            }
        }

        /// <summary>
        /// Diameter is taken from the X extent and Length from the Z extent. StockStickOut adds the
        /// part offset to the stock's top Z; for example, top Z 2 and offset 10 give 12.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        private Dictionary<string, object> CylinderStock()
        {
            try
            {
                double[] stockBoxBounds = new double[6];
                GCAPI.gc_GetWPStockBox(1, stockBoxBounds);

                var cylinderStock = new Dictionary<string, object>
        {
            { "StockType", "Cylindrical" },
            { "Diameter", stockBoxBounds[3] - stockBoxBounds[0] },
            { "Length", stockBoxBounds[5] - stockBoxBounds[2] }
        };


                double partOffset = 0;
                GCAPI.gc_GetWPPartOffset(1, ref partOffset);
                double stockTopZ = stockBoxBounds[5];
                double stockextension = partOffset + stockTopZ;
                cylinderStock["StockStickOut"] = stockextension;

                return cylinderStock;
            }
            catch (Exception ex)
            {
                _logger.Error($"Exception in CylinderStock: {ex}");
                throw;
            }
        }

        private void StockWorkGroup()
        {
            double[] stockBoxBounds = new double[6];
            GCAPI.gc_GetWPStockBox(1, stockBoxBounds);
        }

        private void StockBody()
        {
            double[] stockBoxBounds = new double[6];
            GCAPI.gc_GetWPStockBox(1, stockBoxBounds);
        }

        private void StockFacetBody()
        {
            double[] stockBoxBounds = new double[6];
            GCAPI.gc_GetWPStockBox(1, stockBoxBounds);
        }

        /// <summary>
        /// Returns whatever the 512-character buffer holds. If either call throws, the error is
        /// logged and the result may be empty, giving an empty MachineName element.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        private string CurrentMDDInGibbsSession()
        {
            int currentMDD = -1;
            StringBuilder mddName = new StringBuilder(512);

            try
            {
                currentMDD = GCAPI.gc_GetCurrentMDD();
                GCAPI.gc_GetMDDInfoS(currentMDD, GCAPI.gc_teMDDInfo.gc_esMDDName, mddName);
            }
            catch (Exception ex)
            {
                string error = string.Format("CurrentMDDInGibbsSession currentMDD = {0}, etype GCAPI.gc_teMDDInfo.gc_esMDDName = {1} Error: {2}", currentMDD, GCAPI.gc_teMDDInfo.gc_esMDDName, ex.ToString());
                _logger.Error(error); ;
                _logger.CheckinAsync("PLUGIN", error);
            }

            return mddName.ToString();
        }

        /// <summary>
        /// The part file path is requested once more if the first call throws. If both throw,
        /// retStatus stays 0 and PartName is written as an empty string.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        private void PopulateToolIDListFile(List<string> toolIDList, string mddName)
        {
            string filePath = Path.Combine(
                                Environment.GetFolderPath(
                                    Environment.SpecialFolder.ApplicationData),
                                "FendaVo",
                                "ToolReportInfo.xml");

            var fPathName = new StringBuilder();
            int retStatus = 0;

            try
            {
                retStatus = GCAPI.gc_GetPartInfoS((int)GCAPI.tePartInfo.esPartFile, fPathName);
            }
            catch (Exception)
            {
                try
                {
                    retStatus = GCAPI.gc_GetPartInfoS((int)GCAPI.tePartInfo.esPartFile, fPathName);
                }
                catch (Exception ex)
                {
                    _logger.Error($"PopulateToolIDListFile(), GCAPI.gc_GetPartInfoS({(int)GCAPI.tePartInfo.esPartFile},{fPathName})  exception: {ex.ToString()}");
                }
            }
            string partName = string.Empty;
            // Keeps only the bare file name; for example, a path ending in bracket.prt gives
            // "bracket".
            partName = Path.GetFileNameWithoutExtension(fPathName.ToString());

            // stockDimensions holds the dimensions only. StockType is removed here, and the StockType
            // element below is read from a second PartStock call.
            var stockDimensions = PartStock();

            stockDimensions.Remove("StockType");

            var partMatl = new StringBuilder(256);
            GCAPI.gc_GetPartInfoS((int)GCAPI.tePartInfo.esPartFamily, partMatl);

            var partAlloy = new StringBuilder(256);
            GCAPI.gc_GetPartInfoS((int)GCAPI.tePartInfo.esPartAlloy, partAlloy);

            var partHardness = new StringBuilder(256);
            GCAPI.gc_GetPartInfoS((int)GCAPI.tePartInfo.esPartHardness, partHardness);

            // Element order: the fixed part fields and ToolIDs first, then one element per stock
            // dimension, then PartName and PartUnits when the path call reported 0.
            var report = new XElement("ReportInfo",
                new XElement("MachineName", mddName),
                new XElement("StockType", PartStock()["StockType"].ToString()),
                new XElement("PartMatl", partMatl.ToString()),
                new XElement("PartAlloy", partAlloy.ToString()),
                new XElement("PartHardness", partHardness.ToString()),
            new XElement("ToolIDs",
    toolIDList.Select(id => new XElement("ToolID", id)))
            );

            // Each remaining key becomes an element name: Length, Width and Height for a cuboid;
            // Diameter, Length and StockStickOut for a cylinder.
            foreach (var stock in stockDimensions)
            {
                if (stock.Key != "StockType")
                {
                    XElement toAdd = new XElement(stock.Key, stock.Value);
                    report.Add(toAdd);
                }
            }


            // A status of 0 is taken as success; any other status omits both the part name and the
            // units.
            if (retStatus == 0)
            {

                var xPartName = new XElement("PartName", partName.ToString());
                report.Add(xPartName);
                var xPartUnits = new XElement("PartUnits", PartUnits().ToString());
                report.Add(xPartUnits);
            }

            // The file is written to the roaming AppData FendaVo folder and overwrites any
            // earlier report info. btnReport_Click writes it before starting the report program.
            report.Save(filePath);
        }

        /// <summary>
        /// Any non-zero unit code reads as Inch. If the call throws, partUnits stays 0 and the
        /// result is Metric.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        private string PartUnits()
        {
            int partUnits = 0;

            try
            {
                // Call the function to get the part unit
                GCAPI.gc_GetPartInfoI(GCAPI.tePartInfo.eiPartUnit, out partUnits);
            }
            catch (Exception ex)
            {
                _logger.Error(ex.ToString());
            }

            string unit = string.Empty;

            if (partUnits == 0)
            {
                unit = "Metric";
            }
            else
            {
                unit = "Inch";
            }

            return unit;
        }

        /// <summary>
        /// Uses the selected grid rows when there are any, otherwise every row, and skips the
        /// new-row placeholder. Each row must be bound to a DataRowView or the cast throws.
        /// </summary>
        private List<DataRow> RowList()
        {
            List<DataRow> rowList = new List<DataRow>();

            if (ToolManagement.ManagerDataGridView.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow row in ToolManagement.ManagerDataGridView.SelectedRows)
                {
                    if (!row.IsNewRow)
                    {
                        DataRow dataRow = ((DataRowView)row.DataBoundItem).Row;
                        rowList.Add(dataRow);
                    }
                }
            }
            else
            {
                foreach (DataGridViewRow row in ToolManagement.ManagerDataGridView.Rows)
                {
                    if (!row.IsNewRow)
                    {
                        DataRow dataRow = ((DataRowView)row.DataBoundItem).Row;
                        rowList.Add(dataRow);
                    }
                }
            }
            return rowList;
        }

        /// <summary>
        /// Public entry for showing a group; -1 is ignored. For tool categories it rebinds the list
        /// and filters, then selects the matching entry. That selection raises
        /// SelectedValueChanged, which clears CurrentFilter and filters again. If no entry matches,
        /// the selection stays put. The holder path filters without touching the combo.
        /// </summary>
        public void ShowFavoriteGroup(int favoriteGroupId)
        {
            if (favoriteGroupId == -1) return;

            if (_ToolTableActive >= ToolType.Mill && _ToolTableActive <= ToolType.Probing)
            {
                Populate_cboGroups();
                LoadFavoriteToolsDataGrid(favoriteGroupId);

                for (int i = 0; i < favoriteComboBox.Items.Count; i++)
                {
                    if (favoriteComboBox.Items[i] is DataRowView rowView &&
                        Convert.ToInt32(rowView["ToolFavoriteID"]) == favoriteGroupId)
                    {
                        favoriteComboBox.SelectedIndex = i;
                        break;
                    }
                }
            }
            else if (_ToolTableActive == ToolType.Holder)
            {
                LoadFavoriteHoldersDataGrid(favoriteGroupId);
            }
        }

        /// <summary>
        /// Static, so all instances share it. It holds the selected group as text: "-1" for the
        /// placeholder, null when nothing is selected.
        /// </summary>
        public static string CurrentFavoriteGroup { get; set; } = null;

        private void favoriteComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            CurrentFavoriteGroup = favoriteComboBox.SelectedValue?.ToString();
            if (CurrentFavoriteGroup == "-1") return;

            // Values that are not numbers fall through without any change.
            if (int.TryParse(CurrentFavoriteGroup, out int favoriteGroupId))
            {
                // The group replaces a type tile's filter, so UpdateTable shows this group again.
                // CurrentFilter is static, so it is shared by every instance of the tool
                // management control.
                TMiQToolManagementControl.CurrentFilter = "";

                if (_ToolTableActive >= ToolType.Mill && _ToolTableActive <= ToolType.Probing)
                {
                    // A duplicate is linked to this group besides All.
                    ToolManagement.CurrentFavoriteID = favoriteGroupId;
                    LoadFavoriteToolsDataGrid(favoriteGroupId);
                }
                else if(_ToolTableActive == ToolType.Holder)
                {
                    LoadFavoriteHoldersDataGrid(favoriteGroupId);
                }
            }
        }

        /// <summary>
        /// Refills the list on every open, so groups added through a management control appear
        /// without reopening the form, then widens the drop-down to fit.
        /// </summary>
        private void favoriteComboBox_DropDown(object sender, EventArgs e)
        {
            if (CurrentManagementGroups == ManagementGroups.ToolGroups)
            {
                Populate_cboGroups();
            }
            else if(CurrentManagementGroups == ManagementGroups.HolderGroups)
            {
                Populate_holdersGroups();
            }

            ExtendFavoriteComboboxWidth();
        }

        /// <summary>
        /// A function to get the longest value in the combobox
        /// </summary>
        private void ExtendFavoriteComboboxWidth()
        {
            // Starting from the box's own width keeps the drop-down from getting narrower than the
            // box. For example, a 102-pixel box with a longest item of 150 gives 160; if every
            // item is shorter, it gives 112.
            int maxWidth = favoriteComboBox.Width;

            using (Graphics g = favoriteComboBox.CreateGraphics())
            {
                foreach (var item in favoriteComboBox.Items)
                {
                    int itemWidth = (int)g.MeasureString(favoriteComboBox.GetItemText(item), favoriteComboBox.Font).Width;
                    if (itemWidth > maxWidth)
                    {
                        maxWidth = itemWidth;
                    }
                }
            }

            // Include some padding so the text isn't cut off
            favoriteComboBox.DropDownWidth = maxWidth + 10;
        }

        /// <summary>
        /// Accepts a drag only when it carries dropped files, and shows it as a copy.
        /// </summary>
        private void LicenseRequestDialog_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Always delegates to the tool control, even while the holder view is showing.
        /// </summary>
        private void buttonExportCSV_Click(object sender, EventArgs e)
        {
            ToolManagement.ImportExportMenu_Export_Click(sender, e);
        }

        private void buttonPrint_Click(object sender, EventArgs e)
        {
            ToolManagement.TopMenu_Print_Click(sender, e);
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            // Reinitializes the shared connection, then repaints the form; this handler does not
            // refill any table.
            SQLServerConnection.InitConnection();
            this.Refresh();
        }

        private void TMiQ_Tool_SizeChanged(object sender, EventArgs e)
        {
        }
    }
}
