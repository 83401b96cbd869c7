/*
 * Hosts two management controls, one for fixtures and one for fixture assemblies, each on its own
 * tab, under a shared toolbar and a favorite-group combo box. The constructor sets the localized
 * texts, opens the database connection, builds both controls and fills the combo from the fixture
 * control's favorites. Switching tabs sets FixtureTypeActive and refills the combo from the
 * matching control. Picking a group then filters that control's table. The toolbar buttons forward
 * to whichever control matches the selected tab, and closing the form raises TMiQ_ToolsClosed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Security.Policy;
using System.Text;
using System.Windows;
using System.Windows.Forms;
using ToolManager;
using ToolManager.Database;
using ToolManager.FileSystem;
using ToolManager.Lang;
using System.Data.SqlClient;
using NLog;

namespace ToolManager.Windows
{
    public partial class TMiQ_Fixtures : JalnoVia.ManagedUI.ManagedForm
    {
        #region Declarations and Properties

        private Boolean _ToolDefFormOpen = false;
        public Boolean ToolDefForm
        {
            get;
            set;
        }
        public bool NewTool { get; set; }
        public bool ImportedTool { get; set; }
        public string GibbsImagePath { get; set; }
        private bool dataBindingComplete;
        private SqlConnection sqlConnection;


        /// <summary>
        /// FixtureTypeActive holds one of these values, and favoriteComboBox_SelectedValueChanged
        /// uses it to pick which control a selected group filters.
        /// </summary>
        public enum FixtureType
        {
            None = 0,
            Fixture = 1,
            FixtureAssembly = 2,
        }

        /// <summary>
        /// Records which favorites list the combo currently holds, so favoriteComboBox_DropDown
        /// reloads the same kind of list.
        /// </summary>
        private enum ManagementGroups
        {
            FixtureGroups = 0,
            FixtureAssemblyGroups = 1,

        }

        private ManagementGroups CurrentManagementGroups { get; set; }



        private int _ToolTableActive = 0;
        public int ToolTableActive { get { return _ToolTableActive; } set { _ToolTableActive = value; } }
        public event EventHandler<int> TMiQ_ToolsClosed;
        /// <summary>
        /// Starts as Fixture to match the designer's initial SelectedIndex of 0, the Fixtures tab.
        /// </summary>
        private FixtureType _FixtureTypeActive = FixtureType.Fixture;
        public FixtureType FixtureTypeActive { get { return _FixtureTypeActive; } set { _FixtureTypeActive = value; } }


        DataRow data_ToolRow;
        bool tracker = false;
        protected string[] groupNames, groupIDs;

        /// <summary>
        /// Virtual defaults that return empty or null. The combo does not read these; it takes its
        /// favorites from the hosted controls' FavoriteDataSource.
        /// </summary>
        public virtual string FavoriteDisplayMember => "";
        public virtual string FavoriteValueMember => "";
        public virtual DataTable FavoriteDataSource => null;
        public virtual DataTable FavoriteJunctionDataSource => null;
        public virtual string PrimaryKey => "";
        public virtual string FavoritePrimaryKey => "";

        TMiQFixtureManagementControl FixtureManagement;
        TMiQFixtureAssyMgmtControl FixtAssyManagement;

        public void SetTracker(bool val)
        {
            tracker = val;
        }

        public bool Tracker()
        {
            return tracker;
        }
        #endregion

        /// <summary>
        /// Order matters here: InitializeComponent must create the tab pages before their Text is
        /// set, and FixtureManagement must be loaded before Populate_cboFixturesGroups reads its
        /// FavoriteDataSource. The assembly favorites are not loaded into the combo until that tab
        /// is selected.
        /// </summary>
        public TMiQ_Fixtures()
        {
            InitializeComponent();
            Languages.InitLanguage(ToolManagerFile.GetConfigFileRecord(ToolManagerFile.ConfigFilePath(), "Language"));
            this.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOLMANAGER, (int)Languages.ToolManagerLabels.Fixture_Mng);
            // BtnExport_Click and BtnImport_Click compare the selected tab's text with this same
            // localized label to decide which control to call.
            tabCtrlFixtures.TabPages[0].Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, (int)Languages.SettingsLabels.Fixtures);
            tabCtrlFixtures.TabPages[1].Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Fixture_Assembly);



            // ReadFromConfig and CheckConnection run before NewConnection is handed to the
            // designer's tools table adapter.
            SQLServer parent = new SQLServer();
            parent.ReadFromConfig();
            parent.CheckConnection();
            toolsTableAdapter.Connection = parent.NewConnection;

            FixtureManagement = new TMiQFixtureManagementControl();
            FixtureManagement.Dock = DockStyle.Fill;
            pnlFixtureDataTable.Controls.Add(FixtureManagement);
            FixtureManagement.LoadControl(true);
            Populate_cboFixturesGroups();


            FixtAssyManagement = new TMiQFixtureAssyMgmtControl();
            FixtAssyManagement.Dock = DockStyle.Fill;
            pnlFixtAssyDataTable.Controls.Add(FixtAssyManagement);
            FixtAssyManagement.LoadControl(true);
        }



        /// <summary>
        /// Closes the sending context menu as soon as any Ctrl or Shift key variant is pressed.
        /// </summary>
        private void ContextMenu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.LControlKey || e.KeyCode == Keys.RControlKey || e.KeyCode == Keys.Control ||
                e.KeyCode == Keys.ControlKey || e.KeyCode == Keys.Shift || e.KeyCode == Keys.ShiftKey ||
                e.KeyCode == Keys.LShiftKey || e.KeyCode == Keys.RShiftKey)
            {
                ((ContextMenuStrip)sender).Close();
            }
        }

        private void TMiQ_Tools_Load(object sender, EventArgs e)
        {
            LoadTMiQ_Tool();
        }

        private void LoadTMiQ_Tool()
        {

        }

        private void TMiQ_Tools_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Passes _ToolTableActive to subscribers; with none attached, the null-conditional
            // call does nothing.
            TMiQ_ToolsClosed?.Invoke(this, _ToolTableActive);
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Forwards to the fixture control whichever tab is selected.
            FixtureManagement.TopMenu_Print_Click(sender, e);

        }

        private void BtnExport_Click(object sender, EventArgs e)
        {
            string fixtString = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, (int)Languages.SettingsLabels.Fixtures);
            // Any tab whose text differs from the localized Fixtures label goes to the assembly
            // control, so this depends on the constructor having set that label.
            if (tabCtrlFixtures.SelectedTab.Text == fixtString)
            {
                FixtureManagement.GibbsMenu_Export_Click(sender, e);
            }
            else
            {
                FixtAssyManagement.GibbsMenu_Export_Click(sender, e);
            }
        }

        private void BtnImport_Click(object sender, EventArgs e)
        {
            string fixtString = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, (int)Languages.SettingsLabels.Fixtures);
            if (tabCtrlFixtures.SelectedTab.Text == fixtString)
            {
                FixtureManagement.GibbsMenu_Import_Click(sender, e);
            }
            else
            {
                // On the assemblies tab, Import calls the assembly control's ActionMenu_Add_Click
                // rather than an import handler.
                FixtAssyManagement.ActionMenu_Add_Click(sender, e);
            }
        }

        private void Populate_cboFixturesGroups()
        {
            string ID = "FixtureFavoriteID";

            CurrentManagementGroups = ManagementGroups.FixtureGroups;
            // Works on a copy so that inserting the placeholder row leaves the control's own
            // favorites table unchanged.
            DataTable favGroupListMill = FixtureManagement.FavoriteDataSource.Copy();

            // Adds the title row with ID -1 at index 0 only if one is missing. For example, groups
            // {3 "A", 5 "B"} are shown as "Fixture Groups", "A", "B".
            if (!favGroupListMill.Rows.Cast<DataRow>().Any(row => row[ID].ToString() == "-1"))
            {
                DataRow row = favGroupListMill.NewRow();
                row[ID] = -1;
                row["Name"] = "Fixture Groups";
                favGroupListMill.Rows.InsertAt(row, 0);
            }

            this.favoriteComboBox.DataSource = favGroupListMill;
            favoriteComboBox.DisplayMember = "Name";
            favoriteComboBox.ValueMember = ID;
        }

        private void Populate_cboFixtureAssemblyGroups()
        {
            // If anything throws, the exception is discarded and the combo keeps its previous data
            // source, because DataSource is only set at the end.
            try
            {
                string ID = "FixtureAssemblyFavoriteID";
                CurrentManagementGroups = ManagementGroups.FixtureAssemblyGroups;
                DataTable favGroupListAssembly = FixtAssyManagement.FavoriteDataSource.Copy();

                if (!favGroupListAssembly.Rows.Cast<DataRow>().Any(row => row[ID].ToString() == "-1"))
                {
                    DataRow row = favGroupListAssembly.NewRow();
                    row[ID] = -1;
                    row["Name"] = "Fixture Assembly Groups";
                    favGroupListAssembly.Rows.InsertAt(row, 0);
                }
                this.favoriteComboBox.DataSource = favGroupListAssembly;
                favoriteComboBox.DisplayMember = "Name";
                favoriteComboBox.ValueMember = ID;

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Rebinds each time the list opens, so groups changed in the control since the last load
        /// appear, then widens the drop-down to fit them.
        /// </summary>
        private void favoriteComboBox_DropDown(object sender, EventArgs e)
        {
            if (CurrentManagementGroups == ManagementGroups.FixtureGroups)
            {
                Populate_cboFixturesGroups();
            }
            else if (CurrentManagementGroups == ManagementGroups.FixtureAssemblyGroups)
            {
                Populate_cboFixtureAssemblyGroups();
            }
            ExtendFavoriteComboboxWidth();
        }
        /// <summary>
        /// Measures every item's display text in the combo's font and sets the drop-down width to
        /// the widest item plus 10 pixels, but never narrower than the combo itself. With a width
        /// of 175 and a widest item of 220, the result is 230; if every item is narrower, it is
        /// 185.
        /// </summary>
        private void ExtendFavoriteComboboxWidth()
        {
            //from: http://archive.oreilly.com/pub/h/2677
            int maxWidth = favoriteComboBox.Width;
            using (Graphics graphics = favoriteComboBox.CreateGraphics())
            {

                foreach (object listItem in favoriteComboBox.Items)
                {
                    int itemWidth = (int)graphics.MeasureString(favoriteComboBox.GetItemText(listItem), favoriteComboBox.Font).Width;
                    if (itemWidth > maxWidth)
                        maxWidth = itemWidth;
                }
            }

            favoriteComboBox.DropDownWidth = maxWidth + 10;
        }

        private void SetupDataGrid()
        {
        }
        private void LoadFavoriteFixtureDataGrid(int favoriteGroupId)
        {
            SetupDataGrid();
            // The hosted control filters its own table by the chosen favorite group ID.
            FixtureManagement.FilterTable(favoriteGroupId);
        }
        private void LoadFavoriteFixtureAssemblyDataGrid(int favoriteGroupId)
        {
            SetupDataGrid();
            FixtAssyManagement.FilterTable(favoriteGroupId);
        }
        private void favoriteComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // Stores the selection in TMiQ_Tool.CurrentFavoriteGroup. A null SelectedValue becomes
            // null, so the TryParse below fails and nothing is filtered.
            TMiQ_Tool.CurrentFavoriteGroup = favoriteComboBox.SelectedValue?.ToString();
            //do nothing if title is returned
            if (TMiQ_Tool.CurrentFavoriteGroup == "-1") return;

            if(int.TryParse(TMiQ_Tool.CurrentFavoriteGroup, out int groupId))
            {
                // FixtureTypeActive decides the target control, not CurrentManagementGroups; the
                // tab handler keeps the two in step.
                if (_FixtureTypeActive == FixtureType.Fixture)
                {
                    LoadFavoriteFixtureDataGrid(groupId);
                }
                else if (_FixtureTypeActive == FixtureType.FixtureAssembly)
                {
                    LoadFavoriteFixtureAssemblyDataGrid(groupId);
                }
            }
        }

        private void tabCtrlFixtures_TabIndexChanged(object sender, EventArgs e)
        {
       
        }

        private void tabCtrlFixtures_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sets FixtureTypeActive before rebinding the combo, so any SelectedValueChanged
            // raised during the rebind filters the control that matches the new tab.
            if (tabCtrlFixtures.SelectedIndex == 0)
            {
                FixtureTypeActive = FixtureType.Fixture;
                Populate_cboFixturesGroups();
            }
            else if (tabCtrlFixtures.SelectedIndex == 1)
            {
                FixtureTypeActive = FixtureType.FixtureAssembly;
                Populate_cboFixtureAssemblyGroups();
            }
        }
    }
}
