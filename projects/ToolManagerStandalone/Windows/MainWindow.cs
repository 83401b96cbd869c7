/*
 * Hosts the standalone tool manager: a top menu, a side menu and a stack of content controls
 * placed at the same position, of which only one is visible and enabled at a time. Every
 * navigation path goes through the State setter, which calls ChangeAppearance to save the table
 * being left, choose the side menu mode and the content control, and move the menu button handlers
 * from the previous TableManagementControl to the new one. currentManager records which table
 * control those handlers are attached to, and the public menu-item handlers forward to it. The
 * Load handler loads every child control once with isStartup set, then visits the tool table and
 * returns to Home.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ToolManager.MenuComponents;

namespace ToolManager.Windows
{
    public partial class MainWindow : UserControl
    {
        /// <summary>
        /// The tools standalone property. If it is set to true
        /// the <see cref="SideMenu"/> Gibbs buttons will be disabled.
        /// Otherwise the <see cref="SideMenu"/> Gibbs buttons
        /// will be enabled.
        /// </summary>
        public bool StandAlone { set { SideMenu.GibbsEnabled = !value; } }

        /// <summary>
        /// ChangeAppearance turns each value into a side menu mode and a content control; Settings
        /// shows the home view and then opens a modal settings dialog rather than a view of its
        /// own.
        /// </summary>
        public enum ToolManagerStates
        {
            Home,
            Tools,
            Tools_Tools,
            Tools_Holders,
            Tools_HolderClasses,
            Fixtures,
            Fixtures_Fixtures,
            Fixtures_FixtureAssemblies,
            Suppliers,
            Settings
        }

        [Category("Behavior")]
        [Description("StateChanged")]
        public event EventHandler<EventArgs> StateChanged;

        protected virtual void OnStateChanged(EventArgs e)
        {
            // Copying the delegate to a local keeps the null check and the call on the same
            // invocation list even if a subscriber detaches in between.
            EventHandler<EventArgs> handler = StateChanged;
            if (handler != null)
                handler(this, e);
        }

        [Category("Behavior")]
        [Description("LoadControl")]
        public event EventHandler<EventArgs> LoadControl;

        /// <summary>
        /// Raised by LoadControls before any child control is loaded, so subscribers run ahead of
        /// the menus and tables.
        /// </summary>
        protected virtual void OnLoadControl(EventArgs e)
        {
            EventHandler<EventArgs> handler = LoadControl;
            if (handler != null)
                handler(this, e);
        }

        private ToolManagerStates _currentState;
        /// <summary>
        /// True only while MainWindow_Load runs; ChangeAppearance then passes false to each
        /// LoadControl call it makes.
        /// </summary>
        private bool isStartup;
        /// <summary>
        /// The table control whose methods are currently attached to the menu events.
        /// ConnectButtons sets it only for a non-null argument and only the Settings case clears
        /// it, so after a view that passes null it still refers to the table last shown, with its
        /// handlers detached.
        /// </summary>
        protected TableManagementControl currentManager;
        /// <summary>
        /// The content control that is visible and enabled; ShowControl dereferences it, so it must
        /// be set before the first State assignment.
        /// </summary>
        protected UserControl currentUserControl;

        /// <summary>
        /// Gets or sets the current visible tool manager.
        /// </summary>
        [Category("Appearance")]
        [Description("State")]
        public ToolManagerStates State
        {
            get { return _currentState; }
            set
            {
                // ChangeAppearance runs before the field is assigned, so during it State still
                // returns the previous value. For Settings the modal dialog blocks here, so the
                // new state is stored and StateChanged raised only after the dialog closes. An
                // undefined value throws before the field changes, leaving the state unchanged and
                // raising no event.
                ChangeAppearance(value);
                _currentState = value;
                OnStateChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MainWindow"/> class.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();
            // All content controls share one location, so every one except defaultControl is
            // hidden and disabled to leave the home view alone on screen.
            defaultControl.Enabled = true; defaultControl.Visible = true;
            defaultToolControl.Enabled = false; defaultToolControl.Visible = false;
            toolManager.Enabled = true; toolManager.Visible = true;
            toolManager.Enabled = false; toolManager.Visible = false;
            holderManager.Enabled = false; holderManager.Visible = false;
            holderClassesManager.Enabled = false; holderClassesManager.Visible = false;
            defaultFixtureControl.Enabled = false; defaultFixtureControl.Visible = false;
            fixtureManagement.Enabled = false; fixtureManagement.Visible = false;
            fixtureAssembliesManagement.Enabled = false; fixtureAssembliesManagement.Visible = false;
            supplierManagement.Enabled = false; supplierManagement.Visible = false;

            // Must precede the State assignment below: ShowControl reads currentUserControl, and
            // because it already equals defaultControl the switch to Home leaves visibility
            // unchanged.
            currentUserControl = defaultControl;
            State = ToolManagerStates.Home;
            toolManager.Standalone = true;
        }

        /// <summary>
        /// Initializes the MainWindow.
        /// </summary>
        public void Initialize()
        {
        }

        private void MainWindow_Load(object sender, EventArgs e)
        {
            isStartup = true;
            LoadControls();
            // Visiting Tools_Tools attaches the tool table to the menus and loads it with false,
            // because isStartup is set; switching back to Home then saves that table, hides it and
            // detaches its handlers, while currentManager keeps pointing at it.
            State = ToolManagerStates.Tools_Tools;
            State = ToolManagerStates.Home;
            isStartup = false;
        }

        private void MainWindow_Dispose(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Updates the table of the current manager.
        /// </summary>
        public void Close()
        {
            // Only saves the table of currentManager through UpdateTable; nothing is hidden or
            // disposed. After Home or another view without a table, this is still the table last
            // shown.
            if (currentManager != null)
            {
                currentManager.UpdateTable();
            }
        }

        /// <summary>
        /// Loads all the controls.
        /// </summary>
        public void LoadControls()
        {
            OnLoadControl(EventArgs.Empty);
            TopMenu.LoadControl();
            SideMenu.LoadControl();
            // The table controls are loaded with false here; ChangeAppearance repeats the call for
            // the view it opens, passing true outside startup. The LoadControl of
            // holderClassesManager takes no argument.
            toolManager.LoadControl(false);
            holderManager.LoadControl(false);
            holderClassesManager.LoadControl();
            fixtureManagement.LoadControl(false);
            fixtureAssembliesManagement.LoadControl(false);
            supplierManagement.LoadControl(false);
        }

        /// <summary>
        /// Updates all the controls.
        /// </summary>
        public void UpdateControls()
        {
            // Saves the five table controls; holderClassesManager and the default views are not
            // included.
            toolManager.UpdateTable();
            holderManager.UpdateTable();
            fixtureManagement.UpdateTable();
            fixtureAssembliesManagement.UpdateTable();
            supplierManagement.UpdateTable();
        }
        
        /// <summary>
        /// Changes the main window appearance.
        /// </summary>
        /// <param name="state">
        /// The <paramref name="state"/> of the main window.
        /// </param>
        private void ChangeAppearance(ToolManagerStates state)
        {
            // Saves the table being left before anything else changes; this runs on every
            // assignment, including one that repeats the current state.
            if (currentManager != null)
            {
                currentManager.UpdateTable();
            }
            switch (state)
            {
                case ToolManagerStates.Home:
                    // Views that pass null as the last argument (Home, Tools, Tools_HolderClasses,
                    // Fixtures) leave the menu events without table handlers; ConnectButtons
                    // returns early, so currentManager is not changed.
                    SetAppearance(false, SideMenuControl.MenuStates.Home, defaultControl, null);
                    break;
                case ToolManagerStates.Tools:
                    SetAppearance(true, SideMenuControl.MenuStates.Tools, defaultToolControl, null);
                    break;
                case ToolManagerStates.Tools_Tools:
                    // The tool table is loaded twice: once before it is shown and connected, and
                    // again afterwards, the second time with true unless startup is in progress.
                    toolManager.LoadControl(false);
                    SetAppearance(true, SideMenuControl.MenuStates.Tools_Tools, toolManager, toolManager);
                    toolManager.LoadControl(!isStartup);
                    break;
                case ToolManagerStates.Tools_Holders:
                    SetAppearance(true, SideMenuControl.MenuStates.Tools_Holders, holderManager, holderManager);
                    holderManager.LoadControl(!isStartup);
                    break;
                case ToolManagerStates.Tools_HolderClasses:
                    SetAppearance(true, SideMenuControl.MenuStates.Tools_HolderClasses, holderClassesManager, null);
                    break;
                case ToolManagerStates.Fixtures:
                    SetAppearance(true, SideMenuControl.MenuStates.Fixtures, defaultFixtureControl, null);
                    break;
                case ToolManagerStates.Fixtures_Fixtures:
                    SetAppearance(true, SideMenuControl.MenuStates.Fixtures_Fixtures, fixtureManagement, fixtureManagement);
                    fixtureManagement.LoadControl(!isStartup);
                    break;
                case ToolManagerStates.Fixtures_FixtureAssemblies:
                    SetAppearance(true, SideMenuControl.MenuStates.Fixtures_FixtureAssemblies, fixtureAssembliesManagement, fixtureAssembliesManagement);
                    fixtureAssembliesManagement.LoadControl(!isStartup);
                    break;
                case ToolManagerStates.Suppliers:
                    SetAppearance(true, SideMenuControl.MenuStates.Suppliers, supplierManagement, supplierManagement);
                    supplierManagement.LoadControl(!isStartup);
                    break;
                case ToolManagerStates.Settings:
                    // SetAppearance must run before currentManager is cleared, because
                    // UnconnectButtons uses it to detach the old table's handlers; clearing it
                    // first would leave them attached.
                    SetAppearance(false, SideMenuControl.MenuStates.Home, defaultControl, null);
                    currentManager = null;
                    // ShowDialog blocks until the dialog closes; the dialog receives this window
                    // through Main.
                    SettingsDialog settingsDialog = new SettingsDialog();
                    settingsDialog.Main = this;
                    settingsDialog.ShowDialog();
                    break;
                default:
                    // Reached only for values outside the enum, such as a cast integer; the State
                    // setter then never stores it.
                    throw new ArgumentOutOfRangeException("state", state, null);
            }
        }

        /// <summary>
        /// Sets the windows appeareance.
        /// </summary>
        /// <param name="showSideMenu">
        /// if set to <c>true</c> [show side menu].
        /// </param>
        /// <param name="showControl">
        /// The <see cref="Control"/> to show. 
        /// </param>
        /// <param name="menuState">
        /// The <see cref="SideMenuControl"/>'s <paramref name="menuState"/>.
        /// </param>
        /// <param name="connectButtons">
        /// The buttons to connect to the top and side menu.
        /// </param>
        private void SetAppearance(bool showSideMenu, SideMenuControl.MenuStates menuState, UserControl showControl, TableManagementControl connectButtons)
        {
            // Order matters: the old handlers are removed before the new ones are added, so
            // reselecting the same table detaches and reattaches its handlers instead of
            // subscribing them twice, which would run each click twice.
            ShowSideMenu(showSideMenu);
            SideMenu.MenuState = menuState;
            ShowControl(showControl);
            UnconnectButtons();
            ConnectButtons(connectButtons);
        }

        /// <summary>
        /// Shows <paramref name="uc"/> and hides the <see cref="UserControl"/> 
        /// which up to now was the current one.
        /// </summary>
        /// <param name="uc">
        /// The user control to show.
        /// </param>
        private void ShowControl(UserControl uc)
        {
            // Switching to the control already shown does nothing; otherwise the old one is hidden
            // and disabled before the new one is shown, so only one content control stays visible.
            if (currentUserControl != uc)
            {
                currentUserControl.Enabled = false;
                currentUserControl.Visible = false;
                uc.Enabled = true;
                uc.Visible = true;
                currentUserControl = uc;
            }
        }

        /// <summary>
        /// Sets the <see cref="SideMenu"/> visible or hides it.
        /// </summary>
        /// <param name="b">
        /// True, if the <see cref="SideMenu"/> should be shown, otherwise false.
        /// </param>
        private void ShowSideMenu(bool b)
        {
            SideMenu.Visible = b;
            SideMenu.Enabled = b;
        }

        /// <summary>
        /// Unconnects the buttons of the currentManager.
        /// </summary>
        private void UnconnectButtons()
        {
            // Nothing to detach before the first table is connected or after Settings cleared
            // currentManager.
            if (null == currentManager)
                return;
            TopMenu.PrintButtonClick -= currentManager.TopMenu_Print_Click;
            TopMenu.RefreshButtonClick -= currentManager.TopMenu_Refresh_Click;
            SideMenu.ImportButtonClick -= currentManager.ImportExportMenu_Import_Click;
            SideMenu.ExportButtonClick -= currentManager.ImportExportMenu_Export_Click;
            SideMenu.AddFavoriteButtonClick -= currentManager.FavoritesControl_Add_Click;
            SideMenu.FavoritesComboBoxSelectedValueChanged -= currentManager.FavoritesControl_Favorites_SelectedValueChanged;
            SideMenu.AddButtonClick -= currentManager.ActionMenu_Add_Click;
            SideMenu.DeleteButtonClick -= currentManager.ActionMenu_Delete_Click;
            SideMenu.DuplicateButtonClick -= currentManager.ActionMenu_Duplicate_Click;
            SideMenu.ImportFromGibbsButtonClick -= currentManager.GibbsMenu_Import_Click;
            SideMenu.ExportToGibbsButtonClick -= currentManager.GibbsMenu_Export_Click;
            SideMenu.UpdateGibbsButtonClick -= currentManager.GibbsMenu_Update_Click;
        }

        /// <summary>
        /// Connects the buttons to the given <see cref="TableManagementControl"/>.
        /// </summary>
        /// <param name="tmc">The table management control to connect to the buttons.</param>
        private void ConnectButtons(TableManagementControl tmc)
        {
            if (null == tmc)
                return;
            // Besides the click handlers, the favorites combo box of the side menu is pointed at
            // this table's favorites source and members; UnconnectButtons does not reset these.
            TopMenu.PrintButtonClick += tmc.TopMenu_Print_Click;
            TopMenu.RefreshButtonClick += tmc.TopMenu_Refresh_Click;
            SideMenu.ImportButtonClick += tmc.ImportExportMenu_Import_Click;
            SideMenu.ExportButtonClick += tmc.ImportExportMenu_Export_Click;
            SideMenu.AddFavoriteButtonClick += tmc.FavoritesControl_Add_Click;
            SideMenu.FavoritesComboBoxSelectedValueChanged += tmc.FavoritesControl_Favorites_SelectedValueChanged;
            SideMenu.FavoritesComboBoxDataSource = tmc.FavoriteDataSource;
            SideMenu.FavoritesComboBoxDisplayMember = tmc.FavoriteDisplayMember;
            SideMenu.FavoritesComboBoxValueMember = tmc.FavoriteValueMember;
            SideMenu.AddButtonClick += tmc.ActionMenu_Add_Click;
            SideMenu.DeleteButtonClick += tmc.ActionMenu_Delete_Click;
            SideMenu.DuplicateButtonClick += tmc.ActionMenu_Duplicate_Click;
            SideMenu.ImportFromGibbsButtonClick += tmc.GibbsMenu_Import_Click;
            SideMenu.ExportToGibbsButtonClick += tmc.GibbsMenu_Export_Click;
            SideMenu.UpdateGibbsButtonClick += tmc.GibbsMenu_Update_Click;
            // Recorded last, so the next UnconnectButtons call removes exactly these handlers.
            currentManager = tmc;
        }

        /// <summary>
        /// Shared by the home button of every content control, wired in the designer.
        /// </summary>
        private void HomeButtonClick(object sender, EventArgs e)
        {
            State = ToolManagerStates.Home;
        }

        #region Top Menu Events
        
        /// <summary>
        /// The top menu opens the overview view of a group; the specific tables are reached through
        /// the side menu handlers below.
        /// </summary>
        private void TopMenu_ToolButtonClick(object sender, EventArgs e)
        {
            State = ToolManagerStates.Tools;
        }

        private void TopMenu_FixtureButtonClick(object sender, EventArgs e)
        {
            State = ToolManagerStates.Fixtures;
        }

        private void TopMenu_SupplierButtonClick(object sender, EventArgs e)
        {
            State = ToolManagerStates.Suppliers;
        }

        private void TopMenu_SettingsButtonClick(object sender, EventArgs e)
        {
            State = ToolManagerStates.Settings;
        }

        #endregion

        #region Side Menu Events

        private void SideMenu_ToolButtonClick(object sender, EventArgs e)
        {
            State = ToolManagerStates.Tools_Tools;
        }

        private void SideMenu_HolderButtonClick(object sender, EventArgs e)
        {
            State = ToolManagerStates.Tools_Holders;
        }

        private void SideMenu_HolderClassButtonClick(object sender, EventArgs e)
        {
            State = ToolManagerStates.Tools_HolderClasses;
        }

        private void SideMenu_FixtureButtonClick(object sender, EventArgs e)
        {
            State = ToolManagerStates.Fixtures_Fixtures;
        }

        private void SideMenu_FixtureAssembliesButtonClick(object sender, EventArgs e)
        {
            State = ToolManagerStates.Fixtures_FixtureAssemblies;
        }
        #endregion

        #region MenuEventHandlers

        #region File Menu Event Handlers

        public void exportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Does nothing without currentManager. It is null before the first load and after
            // Settings, until a table view is opened again.
            if (currentManager != null)
                currentManager.ImportExportMenu_Export_Click(sender, e);
        }

        /// <summary>
        /// Like the export item, forwards to currentManager with the original sender and arguments;
        /// after Home or another view without a table, currentManager is still the table last
        /// shown, so the item acts on that table.
        /// </summary>
        public void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (currentManager != null)
                currentManager.TopMenu_Print_Click(sender, e);
        }

        #endregion

        #region Edit Menu Event Handlers
        public void addRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (currentManager != null)
                currentManager.ActionMenu_Add_Click(sender, e);
        }

        public void deleteRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (currentManager != null)
                currentManager.ActionMenu_Delete_Click(sender, e);
        }

        public void duplicateRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (currentManager != null)
                currentManager.ActionMenu_Duplicate_Click(sender, e);
        }

        /// <summary>
        /// Takes the same path as the settings button of the top menu, so State becomes Settings
        /// and the modal settings dialog opens.
        /// </summary>
        public void preferencesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TopMenu_SettingsButtonClick(sender, e);
        }


        #endregion

        #region Help Menu Event Handlers
        public void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shown with Show, so the call returns at once and the dialog runs alongside this
            // window instead of blocking it.
            bribeTix.AboutDialog about = new bribeTix.AboutDialog();
            about.Show();
        }
        #endregion

        #endregion
    }
}
