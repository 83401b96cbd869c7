/*
 * Builds the settings dialog's tab contents at load and applies the user's changes as they are
 * made. On Load, every tab's captions are filled from the Languages string tables, and then each
 * tab's values are read from the config file, the license and the shared
 * SQLServerConnection.Connection.DBServer. Folder paths, helper-application paths and the language
 * are written to the config as soon as they change. Saving the connection, backing up and
 * restoring each run on a BackgroundWorker while the modal WaitWindow held in waitMessage blocks
 * the dialog, and the completion handler closes it. After a save, a restore or a language change,
 * the owning MainWindow in Main is reloaded if one was given.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using ToolManager.Columns;
using ToolManager.Database;
using ToolManager.ExtraComponents;
using ToolManager.FileSystem;
using ToolManager.Lang;
using ToolManager.Product;
using NLog;
using ToolManagerStandalone;

namespace ToolManager.Windows
{
    public partial class SettingsDialog : Form
    {
        /// <summary>
        /// Replaced by each save, backup or restore click. The worker's completion handler closes
        /// the one currently held, which ends the ShowDialog call made in the click handler.
        /// </summary>
        private WaitWindow waitMessage;

        /// <summary>
        /// One NLog logger shared by all instances, named after this class. Used mainly to trace
        /// the database save on the worker thread.
        /// </summary>
        private static readonly NLog.ILogger _logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// LoadLicenseData reads this when the form loads, so it has to be set before the dialog is
        /// shown. When true, the license fields show dashes instead of the license file's values.
        /// </summary>
        public bool NetworkLicense { get; set; }
        public bool RestoreBackup { get; set; }
        public string RestorePath { get; set; }
        /// <summary>
        /// Optional. When null, connection saves and restores skip the main-window reload, and a
        /// language change creates a new MainWindow instead.
        /// </summary>
        public MainWindow Main { get; set; }



        public SettingsDialog()
        {
            // Creates and lays out all controls; none of them holds localized text or stored
            // values until SettingsDialog_Load runs.
            InitializeComponent();

        }

        #region Load/Data

        private void SettingsDialog_Load(object sender, EventArgs e)
        {
            // Captions are set before data so that LoadLanguageData's combo box binding and the
            // CheckedChanged and TextChanged handlers fired by LoadData run against an already
            // labelled form.
            LoadLabels();
            LoadData();
        }

        /// <summary>
        /// Sets the form title and the seven tab captions, then hands each tab's inner captions to
        /// its own loader. It is also called again after a language change, so every visible
        /// caption is re-read from the newly loaded strings.
        /// </summary>
        private void LoadLabels()
        {
            this.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, (int)Languages.SettingsLabels.Settings);

            // The pages are read from the SETTINGS label table by index, either a SettingsLabels
            // value cast to int or a literal number.
            tpLicense.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, 1);
            tpConnection.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, (int)Languages.SettingsLabels.Conn);
            tpDirectories.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, (int)Languages.SettingsLabels.Directories);
            tpApplication.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, (int)Languages.SettingsLabels.App);
            tpLanguage.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, (int)Languages.SettingsLabels.Language);
            tpBackup.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, (int)Languages.SettingsLabels.Backup);
            tpAbout.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, (int)Languages.SettingsLabels.About);

            LoadLicenseLabels();
            LoadConnectionLabels();
            LoadDirectoriesLabels();
            LoadApplicationLabels();
            LoadLanguageLabels();
            LoadBackupLabels();
            LoadAboutLabels();
        }

        /// <summary>
        /// Fills each tab from stored settings. LoadConnectionData can fire
        /// DBWinAuthCheckBox_CheckedChanged and LoadDirectoriesData fires the TextChanged handlers,
        /// because the designer has already wired those events.
        /// </summary>
        private void LoadData()
        {
            LoadLicenseData();
            LoadConnectionData();
            LoadDirectoriesData();
            LoadApplicationData();
            LoadLanguageData();
            LoadAboutData();
            LoadToolSpaceData();
        }

        #endregion Load/Data

        #region License

        private void LoadLicenseLabels()
        {
            // Literal indices into the SETTINGS label table.
            LicenseInfoGroupBox.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, 7);
            LicenseCompanyLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, 8);
            LicenseEmailLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, 9);
            LicenseTypeLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, 10);
        }

        /// <summary>
        /// Appends the language-specific readme to the read-only text box, then shows either dashes
        /// for a network license or the fields of the license file. It runs again after a language
        /// change, once the new language code has been set.
        /// </summary>
        private void LoadLicenseData()
        {
            // Load text file
            string licensefile = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.InstallDir) + "\\README_" + Languages.GetLanguageCode() + ".TXT";
            // The file name is built from the current language code, e.g. a code "de" gives
            // README_de.TXT in the install folder. If that file is absent, the text box is left as
            // it is.
            if (System.IO.File.Exists(licensefile))
            {
                StreamReader sr = new StreamReader(licensefile);

                // Peek returns -1 at end of stream, so this reads line by line until the file is
                // exhausted and re-adds a line break after each line.
                while (sr.Peek() >= 0)
                {
                    LicenseInfoTextBox.Text += sr.ReadLine() + Environment.NewLine;
                }

                sr.Close();
            }

            // If network license, don't load
            if (NetworkLicense)
            {
                // With a network license the per-user fields are not read at all; the type label
                // gets its own string, index 47.
                LicenseNumberLabel.Text = "-";
                LicenseCompanyNameLabel.Text = "-";
                LicenseEmailAddressLabel.Text = "-";
                LicenseTypeTextLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, 47);
                return;
            }

            // Print out license details
            LicenseNumberLabel.Text = LicenseFile.GetLicenseFile().LicenseNumber;
            LicenseCompanyNameLabel.Text = LicenseFile.GetLicenseFile().Company;
            LicenseEmailAddressLabel.Text = LicenseFile.GetLicenseFile().Email;
            // Only the type texts "TIMED" and "RESELLER" get a remaining-days suffix. Any other
            // value, including an unknown one, falls to the else branch and shows string 50.
            if (LicenseFile.GetLicenseFile().LicenseTypeText == "TIMED")
            {
                // The cast drops any fraction, so 12.7 days left would show as 12.
                int daysLeft = (int)(LicenseFile.GetLicenseFile().DaysLeft);
                // Builds "type | remaining", where string 51 carries a $DAYS placeholder. For
                // example, 12 days gives string 48, then " | ", then string 51 with "$DAYS"
                // replaced by "12".
                LicenseTypeTextLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, 48) + " | "
                    + Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, 51).Replace("$DAYS", daysLeft.ToString());
            }
            else if (LicenseFile.GetLicenseFile().LicenseTypeText == "RESELLER")
            {
                int daysLeft = (int)(LicenseFile.GetLicenseFile().DaysLeft);
                LicenseTypeTextLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, 49) + " | "
                    + Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, 51).Replace("$DAYS", daysLeft.ToString());
            }
            else
            {
                // Shown for any license type that is not timed or reseller.
                LicenseTypeTextLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, 50);
            }
        }

        #endregion License

        #region Connection

        /// <summary>
        /// Sets the connection tab's captions. The host browse button gets the localized Browse
        /// text.
        /// </summary>
        private void LoadConnectionLabels()
        {
            DBSetupGroupBox.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, (int)Languages.SettingsLabels.Conn_Info);
            DBTypeGroupBox.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, (int)Languages.SettingsLabels.DB_type);
            DBDatabaseGroupBox.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, (int)Languages.SettingsLabels.DB);
            DBHostLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, (int)Languages.SettingsLabels.Host);
            DBDatabaseName.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, (int)Languages.SettingsLabels.DB_Name);
            HostSearchButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Browse);
            DBUserGroupBox.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, (int)Languages.SettingsLabels.DB_User);
            DBWinAuthCheckBox.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, (int)Languages.SettingsLabels.Win_Login);
            DBUsernameLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, (int)Languages.SettingsLabels.UName);
            DBPasswordLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, (int)Languages.SettingsLabels.Pass);
            DBSaveButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Save);
        }

        /// <summary>
        /// Copies server, database and login mode from the shared DBServer object into the boxes.
        /// </summary>
        private void LoadConnectionData()
        {
            DBHostTextBox.Text = SQLServerConnection.Connection.DBServer.Server;
            DBDatabaseNameTextBox.Text = SQLServerConnection.Connection.DBServer.Database;
            // If this differs from the designer default (checked), CheckedChanged fires here.
            // Turning it off enables the username and password boxes and fills them from DBServer.
            DBWinAuthCheckBox.Checked = SQLServerConnection.Connection.DBServer.TrustedConnection;
        }

        #endregion Connection

        #region Directories

        /// <summary>
        /// Captions for the two header cells and the six folder rows of the directories grid.
        /// </summary>
        private void LoadDirectoriesLabels()
        {
            ToolLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, (int)Languages.SettingsLabels.Tool);
            HolderLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, (int)Languages.SettingsLabels.Holder);
            PictureLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, (int)Languages.SettingsLabels.Pictures);
            TemplateLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, (int)Languages.SettingsLabels.Template);
            TempLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, (int)Languages.SettingsLabels.Temp);
            FixtureLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, (int)Languages.SettingsLabels.Fixtures);
            DirectoriesLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, (int)Languages.SettingsLabels.Directories);
            PathLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, (int)Languages.SettingsLabels.Path);
        }

        /// <summary>
        /// Each assignment raises that box's TextChanged handler. That handler writes the path
        /// straight back to the config when the directory exists and leaves the config alone when
        /// it does not.
        /// </summary>
        private void LoadDirectoriesData()
        {
            this.ToolTextBox.Text = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.ToolPath);
            HolderTextBox.Text = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.HolderPath);
            PictureTextBox.Text = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.PicturePath);
            TemplateTextBox.Text = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.TemplatePath);
            TemporaryTextBox.Text = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.Temp);
            FixtureTextBox.Text = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.FixturePath);
        }

        #endregion Directories

        #region Application

        private void LoadApplicationLabels()
        {
            FileTypeLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, (int)Languages.SettingsLabels.File_Type);
            // The Action column header reuses the Path label string.
            ActionLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, (int)Languages.SettingsLabels.Path);
            ParasolidLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, (int)Languages.SettingsLabels.Parasolid);
            IGESLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, (int)Languages.SettingsLabels.IGES);
        }

        /// <summary>
        /// Both boxes are read-only in the designer, so only the browse buttons and this load
        /// change them. The config keys "ParasolidApp" and "IGESApp" are the same ones the browse
        /// handlers write.
        /// </summary>
        private void LoadApplicationData()
        {
            // Load all paths
            ParasolidTextBox.Text = ToolManagerFile.GetConfigFileRecord(ToolManagerFile.ConfigFilePath(), "ParasolidApp");
            IGESTextBox.Text = ToolManagerFile.GetConfigFileRecord(ToolManagerFile.ConfigFilePath(), "IGESApp");
        }

        #endregion Application

        #region Language

        private void LoadLanguageLabels()
        {
            LanguageLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, (int)Languages.SettingsLabels.Choose_Lang);
            RestartWarningText.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, (int)Languages.SettingsLabels.Lang_Change);
        }

        /// <summary>
        /// Binds the language list and selects the configured code before attaching the change
        /// handler. In that order, neither the binding nor the initial selection saves or reloads
        /// anything.
        /// </summary>
        private void LoadLanguageData()
        {
            // Load comboBox with available languages
            this.LanguageComboBox.DataSource = Languages.GetAvailableLanguages();
            // Each list item is shown by its Name property, and SelectedValue is its Code. The
            // handler passes that Code on as a string.
            this.LanguageComboBox.DisplayMember = "Name";
            this.LanguageComboBox.ValueMember = "Code";
            this.LanguageComboBox.SelectedValue = ToolManagerFile.GetConfigFileRecord(ToolManagerFile.ConfigFilePath(), "Language");
            // Attached last and only here, so only later user selections reach
            // LanguageComboBox_SelectedIndexChanged.
            this.LanguageComboBox.SelectedIndexChanged += new EventHandler(LanguageComboBox_SelectedIndexChanged);
        }

        #endregion Language

        #region Backup

        private void LoadBackupLabels()
        {
            BackupButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Backup_Database);
            RestoreButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Restore_Database);
        }

        #endregion Backup

        #region About

        /// <summary>
        /// Only the two fixed captions on the About page are localized. The product name and
        /// version are data.
        /// </summary>
        private void LoadAboutLabels()
        {
            AboutVersionLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, (int)Languages.SettingsLabels.Version);
            AboutTrademarkLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, (int)Languages.SettingsLabels.Registered_Trademarks);
        }

        private void LoadAboutData()
        {
            // Product name and version come from the program's own Application type in
            // ToolManager.Product. This is not System.Windows.Forms.Application.
            AboutProductLabel.Text = Application.Name;
            AboutVersionNumberLabel.Text = Application.Version;
            // Makes the whole link text clickable and stores the same string as LinkData.
            // AboutLinkLabel_LinkClicked reads that value back to open it.
            AboutLinkLabel.Links.Add(0, "www.vendor.example".Length, "www.vendor.example");
        }

        #endregion

        #region Tool Space

        private void LoadToolSpaceData()
        {
        }

        #endregion

        #region Connection

        /// <summary>
        /// Opens the server search dialog preset with the typed host. Nothing changes unless the
        /// user confirms with OK and the returned server is non-null and differs from the current
        /// text.
        /// </summary>
        private void HostSearchButton_Click(object sender, EventArgs e)
        {
            SqlSearchDialog dialog = new SqlSearchDialog();
            dialog.Server = DBHostTextBox.Text;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (dialog.Server != null)
                {
                    // On a new server, the database name is reset to a fixed default. The shared
                    // DBServer.Server is updated at once, before and independently of the Save
                    // button, while the database name is only updated in the box.
                    if (dialog.Server != DBHostTextBox.Text)
                    {
                        DBHostTextBox.Text = dialog.Server;
                        DBDatabaseNameTextBox.Text = "FendaVo_DB";
                        SQLServerConnection.Connection.DBServer.Server = dialog.Server;
                    }
                }
            }
        }

        /// <summary>
        /// Validates the login fields before browsing databases on the typed server. The first
        /// missing field gets focus and no dialog opens.
        /// </summary>
        private void DBSearchButton_Click(object sender, EventArgs e)
        {
            bool valid = true;
            if (string.IsNullOrEmpty(DBHostTextBox.Text))
            {
                valid = false;
                DBHostTextBox.Focus();
            }
            else if (!DBWinAuthCheckBox.Checked)
            {
                // Credentials are only required when Windows authentication is off.
                if (string.IsNullOrEmpty(DBUsernameTextBox.Text) ||
                    string.IsNullOrEmpty(DBPasswordTextBox.Text))
                {
                    valid = false;
                    // Password is tested first. A filled username with a blank password, or both
                    // blank, focuses the password box; only a filled password with a blank
                    // username focuses the username box.
                    if (string.IsNullOrEmpty(DBPasswordTextBox.Text))
                        DBPasswordTextBox.Focus();
                    else if (string.IsNullOrEmpty(DBUsernameTextBox.Text))
                        DBUsernameTextBox.Focus();
                }
            }

            if (valid)
            {
                // The search dialog is given the server and login as typed in the text boxes.
                // Only the chosen name is copied back, and only on OK.
                SqlDatabaseSearchDialog dialog = new SqlDatabaseSearchDialog(new SQLServer { Server = DBHostTextBox.Text, Username = DBUsernameTextBox.Text, Password = DBPasswordTextBox.Text, TrustedConnection = DBWinAuthCheckBox.Checked });
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    DBDatabaseNameTextBox.Text = dialog.Database;
                }
            }
        }

        /// <summary>
        /// Keeps the credential boxes in step with the login mode. They are enabled and filled from
        /// the shared DBServer for SQL login, and disabled and cleared for Windows authentication.
        /// </summary>
        private void DBWinAuthCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!DBWinAuthCheckBox.Checked)
            {
                // With a current DBServer, its stored username and password are shown. Otherwise
                // the config is read and the host and database boxes are refilled instead.
                if (SQLServerConnection.Connection.DBServer != null)
                {
                    DBUsernameTextBox.Text = SQLServerConnection.Connection.DBServer.Username;
                    DBPasswordTextBox.Text = SQLServerConnection.Connection.DBServer.Password;
                }
                else
                {
                    SQLServerConnection.Connection.DBServer.ReadFromConfig();
                    DBHostTextBox.Text = SQLServerConnection.Connection.DBServer.Server;
                    DBDatabaseNameTextBox.Text = SQLServerConnection.Connection.DBServer.Database;
                }
                DBUsernameTextBox.Enabled = true;
                DBPasswordTextBox.Enabled = true;
            }
            else
            {
                // Clearing the boxes means DBSearchButton_Click and DBSaveButton_Click pass empty
                // credentials while Windows authentication is checked.
                DBUsernameTextBox.Enabled = false;
                DBPasswordTextBox.Enabled = false;
                DBUsernameTextBox.Text = "";
                DBPasswordTextBox.Text = "";
            }
        }

        /// <summary>
        /// Runs the save on a background worker while the modal wait window blocks this dialog.
        /// SaveDBSettings_DoWork does the checks and writes, and SaveDBSettings_RunWorkerCompleted
        /// closes the wait window and reloads Main.
        /// </summary>
        private void DBSaveButton_Click(object sender, EventArgs e)
        {
            // Start wait window
            waitMessage = new WaitWindow();
            // The worker is local, so the handlers reach the wait window through the waitMessage
            // field rather than through the worker.
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(SaveDBSettings_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(SaveDBSettings_RunWorkerCompleted);
            // Fill sqlserver object here, as the worker thread may not read the boxes
            SQLServer DBServer = new SQLServer();
            DBServer.Server = DBHostTextBox.Text;
            DBServer.Database = DBDatabaseNameTextBox.Text;
            DBServer.TrustedConnection = DBWinAuthCheckBox.Checked;
            // For Windows authentication, username and password are stored as empty strings,
            // whatever the boxes hold.
            DBServer.Username = DBWinAuthCheckBox.Checked ? "" : DBUsernameTextBox.Text;
            DBServer.Password = DBWinAuthCheckBox.Checked ? "" : DBPasswordTextBox.Text;
            try
            {
                // The worker starts before the wait window opens. ShowDialog then blocks here,
                // pumping messages, until the completion handler closes it.
                worker.RunWorkerAsync(DBServer);
                waitMessage.ShowDialog();
            }
            catch (Exception ex)
            {
                // Reached only if starting the worker or showing the window throws. Failures
                // inside the worker arrive in the completion handler instead.
                waitMessage.Close();
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_DB_Save) + "\r\n\n" + ex.Message,
                    Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Runs on the worker thread. It checks that the server is reachable, creates the database
        /// on request, stores the settings in the config and the shared connection, and optionally
        /// loads sample data into a new database. e.Result is true only when every step completes.
        /// Each early exit sets false, and an exception from any unguarded call becomes e.Error.
        /// </summary>
        private void SaveDBSettings_DoWork(object sender, DoWorkEventArgs e)
        {
            // Filled from the boxes by DBSaveButton_Click on the UI thread
            SQLServer DBServer = (SQLServer)e.Argument;

            // Stays false for an existing database. It is later used both to offer the sample data
            // and to choose between the two reinitialisation paths.
            bool newDatabase = false;
            _logger.Info("Starting SaveDBSettings_DoWork with DB: " + DBServer.Database);

            // DB-Server check
            if (!DBServer.CheckConnection())
            {
                // Message boxes here are raised from the worker thread via TopMostMessageBox while
                // the wait window is up. The server check fails before anything is written.
                TopMostMessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_Server_Exists),
                    Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error), MessageBoxButtons.OK, MessageBoxIcon.Error);
                _logger.Error("Server check failed for server: " + DBServer.Server);
                e.Result = false;
                return;
            }

            _logger.Info("Connection check succeeded for server: " + DBServer.Server);

            // Check DBconnection and database
            newDatabase = !DBServer.DatabaseExist(false);
            _logger.Info($"Database existence check for {DBServer.Database} returned newDB = {newDatabase}");

            // A missing database is only created after the user answers Yes. Any other answer ends
            // the save with nothing written to the config.
            if (newDatabase)
            {
                var result = TopMostMessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_DB_Create),
                    Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_CreateDB), MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                _logger.Info($"User response to create DB: {result}");

                if (result != DialogResult.Yes)
                {
                    _logger.Info("User cancelled database creation.");
                    e.Result = false;
                    return;
                }

                // Connects with the connection string that leaves out the database name, since at
                // this point that database does not exist yet.
                bool created = SQLServerConnection.CreateDatabase(
                    DBServer.Database,
                    new System.Data.SqlClient.SqlConnection(DBServer.ConnectionStringWithoutDatabase),
                    true);

                _logger.Info($"SQLServerConnection.CreateDatabase returned: {created}");

                if (!created)
                {
                    _logger.Error("CreateDatabase returned false, database was not created.");
                    e.Result = false;
                    return;
                }

                // Runs on the shared connection, which still holds the previous settings until
                // they are replaced a few lines below.
                SQLServerConnection.Connection.CheckDatabase(true);
                _logger.Info("Initial CheckDatabase succeeded.");
            }

            // Write to config
            SQLServer dbserver = SQLServerConnection.Connection.DBServer ?? new SQLServer();
            // If a shared DBServer object exists, it is updated in place rather than replaced, so
            // every holder of that reference sees the new values. A new object is created only
            // when none exists.
            dbserver.Server = DBServer.Server;
            dbserver.Database = DBServer.Database;
            dbserver.TrustedConnection = DBServer.TrustedConnection;
            dbserver.Username = DBServer.Username;
            dbserver.Password = DBServer.Password;
            // The config is written before the optional sample restore. If that restore then
            // fails, the new settings stay saved even though the save reports failure.
            dbserver.WriteToConfig();
            SQLServerConnection.Connection.DBServer = dbserver;

            // If new database, restore default data
            if (newDatabase)
            {
                var result = TopMostMessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_DB_Samples),
                    Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Info), MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                _logger.Info($"User response for populating samples: {result}");

                if (result == DialogResult.Yes)
                {
                    // The sample backup is expected in the backup folder under a fixed file name.
                    // The Debug line logs whether it exists, but the restore is attempted either
                    // way.
                    string file = Path.Combine(ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.BackupPath), "FendaVo Sample Database.bak");

                    _logger.Debug($"Sample .bak file path: {file}  Exists: {File.Exists(file)}");

                    try
                    {
                        _logger.Info("Backup.RestoreDatabase file: " + file);
                        bool restored = Backup.RestoreDatabase(file);
                        _logger.Info($"Backup.RestoreDatabase returned: {restored}");

                        // A false return is turned into an exception so that it takes the same
                        // error path as a thrown one.
                        if (!restored)
                            throw new Exception("Could not create sample database.");
                    }
                    catch (Exception ex)
                    {
                        _logger.Error(ex, "Error restoring sample database.");
                        TopMostMessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_Samples),
                            Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Ends before RefreshConnection and InitConnection, so the connection is
                        // not reinitialised after a failed sample restore.
                        e.Result = false;
                        return;
                    }
                }
                else
                {
                    _logger.Info("User declined to populate samples.");
                }

                // For a new database, the connection is refreshed and checked again after the
                // optional restore, then initialised. The else branch below only checks and
                // initialises the existing one.
                SQLServerConnection.RefreshConnection();
                SQLServerConnection.Connection.CheckDatabase(true);
                _logger.Info("Post-restore CheckDatabase succeeded.");

                SQLServerConnection.InitConnection();
                _logger.Info("InitConnection completed for newly created database.");
            }
            else
            {
                SQLServerConnection.Connection.CheckDatabase(true);
                SQLServerConnection.InitConnection();
                _logger.Info("Using existing database. Connection initialized.");
            }

            // Reached only after every step above has succeeded.
            e.Result = true;
        }

        /// <summary>
        /// Runs on the UI thread. It ends the modal wait that began in DBSaveButton_Click, reports
        /// success, and reloads the main window whatever the outcome.
        /// </summary>
        private void SaveDBSettings_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Close wait window
            waitMessage.Close();
            // The order of the tests matters. Reading e.Result when the worker threw would raise
            // an exception, so e.Error and e.Cancelled are checked first. A false Result shows no
            // message here, because the worker has already shown its own.
            if (e.Error == null && !e.Cancelled && (bool)e.Result)
            {
                // Success message
                TopMostMessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Saved),
                    Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Info), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // Main is re-initialised and reloaded on failure as well, so it picks up whatever the
            // shared connection now holds.
            if (Main != null)
            {
                Main.Initialize();
                Main.LoadControls();
            }
        }

        #endregion Connection

        #region Directories

        /// <summary>
        /// The six folder browse handlers share one pattern. Each starts at the configured folder,
        /// or the install folder if that folder no longer exists, and on OK shows and stores the
        /// chosen path under its own config key.
        /// </summary>
        private void BrowseToolButton_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();

            string currentfolder = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.ToolPath);
            if (Directory.Exists(currentfolder))
                dialog.SelectedPath = currentfolder;
            else
            {
                currentfolder = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.InstallDir);
                dialog.SelectedPath = currentfolder;
            }
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                ToolTextBox.Text = dialog.SelectedPath;
                // Setting the text also fires ToolTextBox_TextChanged, which writes the same key
                // again whenever the folder exists.
                ToolManagerFile.PutConfigFileRecord(ToolManagerFile.ConfigFilePath(), "ToolPath", ToolTextBox.Text);
            }
        }

        /// <summary>
        /// Same pattern as BrowseToolButton_Click, for the "HolderPath" key.
        /// </summary>
        private void BrowseHolderButton_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();

            string currentfolder = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.HolderPath);
            if (Directory.Exists(currentfolder))
                dialog.SelectedPath = currentfolder;
            else
            {
                currentfolder = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.InstallDir);
                dialog.SelectedPath = currentfolder;
            }
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                HolderTextBox.Text = dialog.SelectedPath;
                ToolManagerFile.PutConfigFileRecord(ToolManagerFile.ConfigFilePath(), "HolderPath", HolderTextBox.Text);
            }
        }

        /// <summary>
        /// Same pattern, for the "PicturePath" key.
        /// </summary>
        private void BrowsePictureButton_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();

            string currentfolder = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.PicturePath);
            if (Directory.Exists(currentfolder))
                dialog.SelectedPath = currentfolder;
            else
            {
                currentfolder = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.InstallDir);
                dialog.SelectedPath = currentfolder;
            }
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                PictureTextBox.Text = dialog.SelectedPath;
                ToolManagerFile.PutConfigFileRecord(ToolManagerFile.ConfigFilePath(), "PicturePath", PictureTextBox.Text);
            }
        }

        /// <summary>
        /// Same pattern, for the "TemplatePath" key.
        /// </summary>
        private void BrowseTemplateButton_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();

            string currentfolder = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.TemplatePath);
            if (Directory.Exists(currentfolder))
                dialog.SelectedPath = currentfolder;
            else
            {
                currentfolder = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.InstallDir);
                dialog.SelectedPath = currentfolder;
            }
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                TemplateTextBox.Text = dialog.SelectedPath;
                ToolManagerFile.PutConfigFileRecord(ToolManagerFile.ConfigFilePath(), "TemplatePath", TemplateTextBox.Text);
            }
        }

        /// <summary>
        /// Same pattern, but FolderType.Temp is stored under the key "TempPath".
        /// </summary>
        private void BrowseTempButton_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();

            string currentfolder = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.Temp);

            if (Directory.Exists(currentfolder)) 
                dialog.SelectedPath = currentfolder;
            else
            {
                currentfolder = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.InstallDir);
                dialog.SelectedPath = currentfolder;
            }
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                TemporaryTextBox.Text = dialog.SelectedPath;
                ToolManagerFile.PutConfigFileRecord(ToolManagerFile.ConfigFilePath(), "TempPath", TemporaryTextBox.Text);
            }
        }

        /// <summary>
        /// Same pattern, for the "FixturePath" key.
        /// </summary>
        private void BrowseFixtureButton_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();

            string currentfolder = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.FixturePath);
            if (Directory.Exists(currentfolder))
                dialog.SelectedPath = currentfolder;
            else
            {
                currentfolder = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.InstallDir);
                dialog.SelectedPath = currentfolder;
            }
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                FixtureTextBox.Text = dialog.SelectedPath;
                ToolManagerFile.PutConfigFileRecord(ToolManagerFile.ConfigFilePath(), "FixturePath", FixtureTextBox.Text);
            }
        }

        #endregion Directories

        #region Application

        /// <summary>
        /// Chooses the executable used for the Parasolid entry. The path is stored under
        /// "ParasolidApp", the key LoadApplicationData reads back.
        /// </summary>
        private void BrowseParasolidButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();

            // Builds two filter pairs of "text|pattern": localized application text with *.EXE,
            // then localized all-files text with *.*.
            dialog.Filter = Languages.GetString(
                Languages.StringTypes.LABELS, Languages.LabelTypes.FILE_TYPES, (int)Languages.FileTypeLabels.App) +
                " (*.EXE)| *.EXE; |" +
                Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.FILE_TYPES, (int)Languages.FileTypeLabels.All_Files) + " (*.*)| *.*;";
            // FilterIndex is one-based, so 1 preselects the executables entry.
            dialog.FilterIndex = 1;
            dialog.Multiselect = false;

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                ParasolidTextBox.Text = dialog.FileName;
                ToolManagerFile.PutConfigFileRecord(ToolManagerFile.ConfigFilePath(), "ParasolidApp", ParasolidTextBox.Text);
            }
        }

        /// <summary>
        /// Same as BrowseParasolidButton_Click, but the path is stored under the "IGESApp" key.
        /// </summary>
        private void BrowseIGESButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();

            dialog.Filter = Languages.GetString(
                Languages.StringTypes.LABELS, Languages.LabelTypes.FILE_TYPES, (int)Languages.FileTypeLabels.App) +
                " (*.EXE)| *.EXE; |" +
                Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.FILE_TYPES, (int)Languages.FileTypeLabels.All_Files) + " (*.*)| *.*;";
            dialog.FilterIndex = 1;
            dialog.Multiselect = false;

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                IGESTextBox.Text = dialog.FileName;
                ToolManagerFile.PutConfigFileRecord(ToolManagerFile.ConfigFilePath(), "IGESApp", IGESTextBox.Text);
            }
        }

        #endregion Application

        #region Language

        /// <summary>
        /// Applies a new language at once. It saves the code, loads the strings, rebuilds column
        /// info, reinitialises the connection, reloads or creates the main window, and then
        /// relabels this dialog.
        /// </summary>
        private void LanguageComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ToolManagerFile.PutConfigFileRecord(ToolManagerFile.ConfigFilePath(), "Language", LanguageComboBox.SelectedValue.ToString());
                // The language must be loaded and its code set before the reloads below, since
                // LoadLicenseData builds the readme file name from GetLanguageCode and LoadLabels
                // reads the new strings.
                Languages.LoadLanguage(LanguageComboBox.SelectedValue.ToString());
                Languages.SetLanguageCode(LanguageComboBox.SelectedValue.ToString());
                // Column info is rebuilt before the main window reloads its controls.
                ColumnInfoManager.InitColumnInfoManager();
                SQLServerConnection.InitConnection();
                if (Main != null)
                {
                    Main.LoadControls();
                }
                else
                {
                    // With no owner window given, a new MainWindow is created, initialised and
                    // loaded, and kept in Main for later reloads from this dialog.
                    Main = new MainWindow();
                    Main.Initialize();
                    Main.LoadControls();
                }
                // The readme text and the license type string both depend on the language, so the
                // license tab is reloaded along with all captions.
                LoadLicenseData();
                LoadLabels();
            }
            catch (Exception ex)
            {
                // Any failure in the chain above is shown with its raw message and logged, and it
                // stops the remaining steps. The config may already hold the new code at that
                // point.
                MessageBox.Show(ex.Message);
                _logger.Error(ex.ToString());
            }
        }

        #endregion Language

        #region Backup

        /// <summary>
        /// Asks for a target file and, on OK, runs Backup.BackupDatabase on a worker behind the
        /// modal wait window. If the user cancels, the worker and wait window are dropped unused.
        /// </summary>
        private void BackupButton_Click(object sender, EventArgs e)
        {
            // Start wait window
            waitMessage = new WaitWindow();
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(Backup_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Backup_RunWorkerCompleted);

            // The time uses dots instead of colons because colons are not allowed in Windows file
            // names; ".bak" is written out, as the dialog takes ".mm" for the extension and adds
            // none, and the restore dialog lists *.bak only. The worker and wait window are created
            // before this dialog but are used only when the user confirms.
            SaveFileDialog dialog = new SaveFileDialog()
            {
                FileName = "ToolManager Backup - " + DateTime.Now.ToString("yyyy-MM-dd HH.mm") + ".bak",
                Filter = "DB Backup (*.bak)|*.bak",
                InitialDirectory = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.BackupPath)
            };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Backup database
                try
                {
                    // The chosen path is the worker's argument. ShowDialog returns once
                    // Backup_RunWorkerCompleted closes the window.
                    worker.RunWorkerAsync(dialog.FileName);
                    waitMessage.ShowDialog();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_Error) + "\r\n\n" + ex.Message,
                        Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread. Any exception from the backup becomes e.Error in the
        /// completion handler.
        /// </summary>
        private void Backup_DoWork(object sender, DoWorkEventArgs e)
        {
            Backup.BackupDatabase(e.Argument as string);
        }

        /// <summary>
        /// Success is decided only by the absence of an exception. There is no result value to
        /// check.
        /// </summary>
        private void Backup_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            waitMessage.Close();
            if (e.Error == null)
            {
                TopMostMessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Backup),
                    Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Backup), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                TopMostMessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_Backup),
                    Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lets the user pick a .bak file from the backup folder and restores it on a worker behind
        /// the modal wait window. Failures inside the restore are reported by
        /// Restore_RunWorkerCompleted.
        /// </summary>
        private void RestoreButton_Click(object sender, EventArgs e)
        {
            // Start wait window
            waitMessage = new WaitWindow();
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(Restore_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Restore_RunWorkerCompleted);

            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Multiselect = false;
            dialog.Filter = "DB Backup (*.bak)|*.bak";
            dialog.InitialDirectory = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.BackupPath);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Restore database
                try
                {
                    // Same start-then-block sequence as the backup.
                    worker.RunWorkerAsync(dialog.FileName);
                    waitMessage.ShowDialog();
                }
                catch(Exception)
                { }
            }
        }

        private void Restore_DoWork(object sender, DoWorkEventArgs e)
        {
            // A false return is turned into an exception, so the completion handler sees it in
            // e.Error just like a thrown error.
            if (!Backup.RestoreDatabase(e.Argument as string))
                throw new Exception("Could not restore database from file.");
        }

        /// <summary>
        /// The connection is reinitialized and the main window reloaded after both a successful and
        /// a failed restore, as after a save of the connection; UpdateControls filters each view's
        /// group again over the restored rows.
        /// </summary>
        private void Restore_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Closing the wait window first ends the ShowDialog call in RestoreButton_Click before
            // any message appears.
            waitMessage.Close();
            if (e.Error == null)
            {
                TopMostMessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Restore),
                    Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Restore), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                TopMostMessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_Restore),
                    Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Refresh connection
            SQLServerConnection.InitConnection();
            // Unlike the connection save, this also calls UpdateControls after loading controls.
            if (Main != null)
            {
                Main.Initialize();
                Main.LoadControls();
                Main.UpdateControls();
            }
        }

        #endregion Backup

        #region About

        /// <summary>
        /// Marks the clicked link as visited and opens its LinkData. Only a string starting with
        /// "www" is opened, which is what LoadAboutData stores.
        /// </summary>
        private void AboutLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AboutLinkLabel.Links[AboutLinkLabel.Links.IndexOf(e.Link)].Visited = true;
            string target = e.Link.LinkData as string;
            // A null or non-string LinkData fails the as-cast and the null check, so nothing is
            // started.
            if (target != null && target.StartsWith("www"))
                System.Diagnostics.Process.Start(target);
        }
        #endregion About

        /// <summary>
        /// Marks the link as visited and starts a fixed mailto: URI, which opens the system's
        /// default mail handler.
        /// </summary>
        private void EmailLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            EmailLinkLabel.Links[EmailLinkLabel.Links.IndexOf(e.Link)].Visited = true;
            System.Diagnostics.Process.Start("mailto:support@vendor.example");
        }

        /// <summary>
        /// The six TextChanged handlers store a typed path only once it names an existing
        /// directory. A partially typed or missing path leaves the config value unchanged.
        /// </summary>
        private void ToolTextBox_TextChanged(object sender, EventArgs e)
        {
            if (Directory.Exists(ToolTextBox.Text))
            {
                ToolManagerFile.PutConfigFileRecord(ToolManagerFile.ConfigFilePath(), "ToolPath", ToolTextBox.Text);
            }
        }

        /// <summary>
        /// Same check, for the "HolderPath" key.
        /// </summary>
        private void HolderTextBox_TextChanged(object sender, EventArgs e)
        {
            if (Directory.Exists(HolderTextBox.Text))
            {
                ToolManagerFile.PutConfigFileRecord(ToolManagerFile.ConfigFilePath(), "HolderPath", HolderTextBox.Text);
            }
        }

        /// <summary>
        /// Same check, for the "PicturePath" key.
        /// </summary>
        private void PictureTextBox_TextChanged(object sender, EventArgs e)
        {
            if (Directory.Exists(PictureTextBox.Text))
            {
                ToolManagerFile.PutConfigFileRecord(ToolManagerFile.ConfigFilePath(), "PicturePath", PictureTextBox.Text);
            }
        }

        /// <summary>
        /// Same check, for the "TemplatePath" key.
        /// </summary>
        private void TemplateTextBox_TextChanged(object sender, EventArgs e)
        {
            if (Directory.Exists(TemplateTextBox.Text))
            {
                ToolManagerFile.PutConfigFileRecord(ToolManagerFile.ConfigFilePath(), "TemplatePath", TemplateTextBox.Text);
            }
        }

        /// <summary>
        /// Same check, stored under "TempPath".
        /// </summary>
        private void TemporaryTextBox_TextChanged(object sender, EventArgs e)
        {
            if (Directory.Exists(TemporaryTextBox.Text))
            {
                ToolManagerFile.PutConfigFileRecord(ToolManagerFile.ConfigFilePath(), "TempPath", TemporaryTextBox.Text);
            }
        }

        /// <summary>
        /// Same check, for the "FixturePath" key.
        /// </summary>
        private void FixtureTextBox_TextChanged(object sender, EventArgs e)
        {
            if (Directory.Exists(FixtureTextBox.Text))
            {
                ToolManagerFile.PutConfigFileRecord(ToolManagerFile.ConfigFilePath(), "FixturePath", FixtureTextBox.Text);
            }
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void AboutTrademarkLabel_Click(object sender, EventArgs e)
        {

        }

        private void tpAbout_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lets a caller open the dialog directly on the connection settings.
        /// </summary>
        public void ActivateDBSettings()
        {
            // Index 1 is the Connection page, because the designer adds License first and
            // Connection second. Reordering the tabs there changes which page this shows.
            this.SettingsTabControl.SelectTab(1);
        }
    }
}
