using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using TMiQLicenseVerifier;
using ToolManager.Database;
using ToolManager.FileSystem;
using ToolManager.Lang;
using ToolManager.Product;
using ToolManager.Windows;
using Xunit;

namespace ToolManager.Tests
{
    using Application = System.Windows.Forms.Application;
    using StandaloneUI = ToolManager.StandaloneUI.StandaloneUI;

    /// <summary>
    /// The settings (SettingsDialog) opened from the main window: the database connection,
    /// language, folders, backup and restore, the licence tab and licence request, and the about
    /// dialog of the Help menu.
    /// </summary>
    public class SettingsTests
    {
        /// <summary>
        /// Indices into SettingsTabControl.TabPages. They must follow the order of the pages.
        /// </summary>
        private const int LicenseTab = 0, ConnectionTab = 1, DirectoriesTab = 2, ApplicationTab = 3, LanguageTab = 4, BackupTab = 5;

        /// <summary>
        /// Reads the file on every call, so it sees what the dialog wrote moments before.
        /// </summary>
        private static string Ini(string key) => ToolManagerFile.GetConfigFileRecord(ToolManagerFile.ConfigFilePath(), key);

        private static string Popup(Languages.PopupMessages message) => Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)message);

        private static string SettingsLabel(int index) => Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, index);

        [Fact]
        public void AServerThatMovedIsTypedAndAnotherDatabaseChosenBySearch()
        {
            string other = TestDatabase.UseNew("Other");
            SampleTools.AddSupplier("Other Supplier");
            string current = TestDatabase.UseNew("Moved");
            string address = Ini("DBServer");
            var boxes = new List<string>();
            try
            {
                // the server the settings name does not answer: the program opens without data
                ToolManagerFile.PutConfigFileRecord(ToolManagerFile.ConfigFilePath(), "DBServer", "127.0.0.1,1");
                // Reconnects so the program starts against the server that does not answer.
                // Without this, the main window would open with the earlier connection.
                SQLServerConnection.InitConnection();

                using (StandaloneUI ui = OpenMainWindow())
                {
                    Answering(() => Preferences(ui),
                        OnSettings(ConnectionTab, settings =>
                        {
                            TextBox host = Find<TextBox>(settings, "DBHostTextBox");
                            Assert.Equal("127.0.0.1,1", host.Text);
                            Click(settings, "HostSearchButton");
                            // nothing found, so nothing chosen: the host is typed
                            Assert.Equal("127.0.0.1,1", host.Text);
                            // Back to the server that answers before the database search, which
                            // runs against this host.
                            host.Text = address;
                            Click(settings, "DBSearchButton");
                            Assert.Equal(other, Find<TextBox>(settings, "DBDatabaseNameTextBox").Text);
                            Click(settings, "DBSaveButton");
                        }),
                        On<SqlSearchDialog>(search =>
                        {
                            ListBox network = Find<ListBox>(search, "NetworkServerList");
                            // Polls up to 100 × 100 ms = 10 seconds for the network list to hold
                            // only that label. The list is filled while the dialog is already
                            // shown.
                            for (int i = 0; i < 100 && network.Items.Cast<object>().Select(network.GetItemText).SingleOrDefault() != SettingsLabel(26); i++)
                            {
                                System.Threading.Thread.Sleep(100);
                                Application.DoEvents();
                            }
                            Assert.Equal(new[] { SettingsLabel(26) }, network.Items.Cast<object>().Select(network.GetItemText));
                            Assert.Empty(Find<ListBox>(search, "LocalServerList").Items);
                            Click(search, "DialogOkButton");
                        }),
                        On<SqlDatabaseSearchDialog>(search =>
                        {
                            ListBox list = Find<ListBox>(search, "DatabaseList");
                            // xUnit's Subset checks that the second set is contained in the first.
                            // The list may name other databases as well, but it must name both of
                            // these.
                            Assert.Subset(list.Items.Cast<string>().ToHashSet(), new[] { other, current }.ToHashSet());
                            list.SelectedItem = other;
                            Click(search, "DialogOkButton");
                        }),
                        OnMessageBox("OK", boxes));
                }

                Assert.Equal(new[] { Popup(Languages.PopupMessages.Head_Info) + ": " + Popup(Languages.PopupMessages.Inf_Saved) }, boxes);
                Assert.Equal(address, Ini("DBServer"));
                Assert.Equal(other, Ini("DBDatabase"));
                Assert.Equal(other, SQLServerConnection.Connection.DBServer.Database);
                Assert.Contains("Other Supplier", Names(Database.Tables.Supplier.TableName));
            }
            finally
            {
                // the stand-in for the tests after this one, whatever happened
                ToolManagerFile.PutConfigFileRecord(ToolManagerFile.ConfigFilePath(), "DBServer", address);
            }
        }

        [Fact]
        public void SavingRefusesAServerThatDoesNotAnswerAndANewDatabaseNotConfirmed()
        {
            string current = TestDatabase.UseNew("Kept");
            string address = Ini("DBServer");
            // Eight hex digits of a new GUID keep the name unique across runs, so no earlier run's
            // database can exist under it.
            string declined = "Declined_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var boxes = new List<string>();

            using (StandaloneUI ui = OpenMainWindow())
            {
                Answering(() => Preferences(ui),
                    OnSettings(ConnectionTab, settings =>
                    {
                        Find<TextBox>(settings, "DBHostTextBox").Text = "127.0.0.1,1";
                        Click(settings, "DBSaveButton");
                        Find<TextBox>(settings, "DBHostTextBox").Text = address;
                        Find<TextBox>(settings, "DBDatabaseNameTextBox").Text = declined;
                        Click(settings, "DBSaveButton");
                    }),
                    OnMessageBox("OK", boxes),
                    OnMessageBox("No", boxes));
            }

            Assert.Equal(new[]
            {
                Popup(Languages.PopupMessages.Head_Error) + ": " + Popup(Languages.PopupMessages.Err_Server_Exists),
                Popup(Languages.PopupMessages.Head_CreateDB) + ": " + Popup(Languages.PopupMessages.Inf_DB_Create)
            }, boxes);
            Assert.Equal(address, Ini("DBServer"));
            Assert.Equal(current, Ini("DBDatabase"));
            // The declined database must not exist on the reachable server. Otherwise the No
            // answer created it anyway.
            Assert.False(new SQLServer { Server = address, Database = declined, Username = Ini("DBUsername"), Password = Ini("DBPassword") }.DatabaseExist());
            Assert.Equal(current, SQLServerConnection.Connection.DBServer.Database);
        }

        [Fact]
        public void SavingANewDatabaseNameCreatesItWithTheSampleData()
        {
            TestDatabase.UseNew("Before");
            string created = "Created_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var boxes = new List<string>();
            bool waiting = false;

            using (StandaloneUI ui = OpenMainWindow())
            {
                Answering(() => Preferences(ui),
                    OnSettings(ConnectionTab, settings =>
                    {
                        Find<TextBox>(settings, "DBDatabaseNameTextBox").Text = created;
                        Click(settings, "DBSaveButton");
                    }),
                    OnMessageBox("Yes", boxes, () => waiting = Application.OpenForms.OfType<WaitWindow>().Any(w => w.Visible)),
                    OnMessageBox("Yes", boxes),
                    OnMessageBox("OK", boxes));
            }

            Assert.True(waiting);
            Assert.Equal(new[]
            {
                Popup(Languages.PopupMessages.Head_CreateDB) + ": " + Popup(Languages.PopupMessages.Inf_DB_Create),
                Popup(Languages.PopupMessages.Head_Info) + ": " + Popup(Languages.PopupMessages.Inf_DB_Samples),
                Popup(Languages.PopupMessages.Head_Info) + ": " + Popup(Languages.PopupMessages.Inf_Saved)
            }, boxes);
            Assert.Equal(created, Ini("DBDatabase"));
            Assert.Equal(created, SQLServerConnection.Connection.DBServer.Database);
            // the sample database from the backup folder is in it
            Assert.Contains("Finish end mill D10", Names(Database.Tables.Tools.TableName));
            Assert.Contains("ER32 collet chuck", Names(Database.Tables.Holders.TableName));
        }

        [Fact]
        public void LanguageIsChosenFromTheLanguageFilesPresent()
        {
            string german = Path.Combine(ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.LanguagesRoot), "test-de-DE.xml");
            File.WriteAllText(german, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n" +
                "<Language name=\"Deutsch\" version=\"1.0\" langCode=\"de-DE\">\n" +
                "  <Item type=\"Labels\" subtype=\"Settings\" ID=\"Settings\" text=\"Einstellungen\" />\n" +
                "  <Item type=\"Buttons\" subtype=\"\" ID=\"Settings_TopMenu\" text=\"Optionen\" />\n" +
                "</Language>\n");
            try
            {
                TestDatabase.UseNew("Language");
                using (StandaloneUI ui = OpenMainWindow())
                {
                    Button settingsButton = Find<Button>(ui, "SettingsButton");
                    Answering(() => Preferences(ui),
                        OnSettings(LanguageTab, settings =>
                        {
                            ComboBox languages = Find<ComboBox>(settings, "LanguageComboBox");
                            Assert.Equal("en-US", languages.SelectedValue);
                            // Sorted, because the order of the combo box items is not part of what
                            // is checked.
                            Assert.Equal(new[] { "de-DE", "en-US" }, languages.Items.Cast<LanguageInfo>().Select(l => l.Code).OrderBy(c => c));

                            languages.SelectedValue = "de-DE";
                            // Choosing an item writes the ini at once; no save button is involved.
                            Assert.Equal("de-DE", Ini("Language"));
                            Assert.Equal("de-DE", Languages.GetLanguageCode());
                            Assert.Equal("Einstellungen", settings.Text);
                            Assert.Equal("Optionen", settingsButton.Text);
                            // strings the file does not have stay English
                            Assert.Equal("Conn", Find<TabControl>(settings, "SettingsTabControl").TabPages[ConnectionTab].Text);

                            languages.SelectedValue = "en-US";
                            Assert.Equal("en-US", Ini("Language"));
                            Assert.Equal("Settings", settings.Text);
                            Assert.Equal("Settings Top Menu", settingsButton.Text);
                        }));
                }
            }
            finally
            {
                File.Delete(german);
                Languages.InitLanguage("en-US");
            }
        }

        [Fact]
        public void FoldersAndProgramsTypedOrChosenAreWrittenToTheIni()
        {
            TestDatabase.UseNew("Folders");
            string tools = Path.Combine(Path.GetTempPath(), "tools-" + Guid.NewGuid().ToString("N"));
            string parasolid = Path.Combine(Path.GetTempPath(), "parasolid-" + Guid.NewGuid().ToString("N") + ".exe");
            Directory.CreateDirectory(tools);
            // An empty file is enough; only its path is checked.
            File.WriteAllText(parasolid, "");
            string before = Ini("ToolPath");
            try
            {
                using (StandaloneUI ui = OpenMainWindow())
                {
                    Answering(() => Preferences(ui),
                        OnSettings(DirectoriesTab, settings =>
                        {
                            TextBox toolBox = Find<TextBox>(settings, "ToolTextBox");
                            Assert.Equal(before, toolBox.Text);
                            Assert.Equal(Ini("FixturePath"), Find<TextBox>(settings, "FixtureTextBox").Text);
                            // a folder that does not exist (yet) is not stored
                            toolBox.Text = tools + "-missing";
                            // Every text change is handled at once: a missing folder leaves the
                            // stored path as it was, and an existing one is written immediately.
                            Assert.Equal(before, Ini("ToolPath"));
                            toolBox.Text = tools;
                            Assert.Equal(tools, Ini("ToolPath"));
                            Assert.Equal(tools, ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.ToolPath));

                            Find<TabControl>(settings, "SettingsTabControl").SelectedIndex = ApplicationTab;
                            Click(settings, "BrowseParasolidButton");
                            Assert.Equal(parasolid, Find<TextBox>(settings, "ParasolidTextBox").Text);
                        }),
                        OnFileDialog(() => parasolid, "Open"));
                }
                Assert.Equal(parasolid, Ini("ParasolidApp"));
            }
            finally
            {
                ToolManagerFile.PutConfigFileRecord(ToolManagerFile.ConfigFilePath(), "ToolPath", before);
                ToolManagerFile.PutConfigFileRecord(ToolManagerFile.ConfigFilePath(), "ParasolidApp", "");
                Directory.Delete(tools);
                File.Delete(parasolid);
            }
        }

        [Fact]
        public void BackupToAnXmlFileAndRestoreIt()
        {
            TestDatabase.UseNew("Backup");
            SampleTools.AddSupplier("Kept Supplier");
            string folder = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.BackupPath);
            string file = null;
            var boxes = new List<string>();
            var waited = new List<string>();
            SettingsDialog shown = null;
            // the wait window the dialog made for the job that starts once the file is chosen
            Action watch = () => ((Form)typeof(SettingsDialog).GetField("waitMessage", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(shown))
                .Load += (s, e) => waited.Add(((Form)s).Text);
            try
            {
                using (StandaloneUI ui = OpenMainWindow())
                {
                    Answering(() => Preferences(ui),
                        OnSettings(BackupTab, settings =>
                        {
                            shown = settings;
                            Click(settings, "BackupButton");
                            // under the name the dialog proposes, in the backup folder
                            file = Directory.GetFiles(folder, "ToolManager Backup - *.bak").Single();
                            Assert.Contains("Kept Supplier", File.ReadAllText(file));
                            // a file that cannot be written
                            Click(settings, "BackupButton");

                            SampleTools.AddSupplier("Later Supplier");
                            Click(settings, "RestoreButton");
                        }),
                        OnFileDialog(null, "Save", watch),
                        OnMessageBox("OK", boxes),
                        OnFileDialog(() => "/proc/ToolManager Backup.bak", "Save"),
                        OnMessageBox("OK", boxes),
                        OnFileDialog(() => Path.GetFileName(file), "Open", watch),
                        OnMessageBox("OK", boxes));
                }

                // Two loads: the backup and the restore. The dialog for the path that cannot be
                // written has no watch attached.
                Assert.Equal(2, waited.Count);
                Assert.Equal(new[]
                {
                    Popup(Languages.PopupMessages.Head_Backup) + ": " + Popup(Languages.PopupMessages.Inf_Backup),
                    Popup(Languages.PopupMessages.Head_Error) + ": " + Popup(Languages.PopupMessages.Err_Backup),
                    Popup(Languages.PopupMessages.Head_Restore) + ": " + Popup(Languages.PopupMessages.Inf_Restore)
                }, boxes);
                // The supplier added after the backup is gone, so the restore replaced the table
                // rather than merging into it.
                Assert.Equal(new[] { "Kept Supplier", "None" }, Names(Database.Tables.Supplier.TableName).OrderBy(n => n));
            }
            finally
            {
                if (file != null)
                    File.Delete(file);
            }
        }

        [Fact]
        public void RestoringTheSampleIntoTheEmptyDatabaseShowsItInTheViews()
        {
            TestDatabase.UseNew("Empty");
            var boxes = new List<string>();
            using (StandaloneUI ui = OpenMainWindow())
            {
                // a view entered by the menu buttons, with no Refresh: the names it lists
                MainWindow main = Find<MainWindow>(ui, "mainWindow");
                Func<string, string, string[]> shown = (button, view) =>
                {
                    // The same button name is clicked in the top menu and then in the side menu.
                    // Find fails unless each menu holds exactly one control of that name.
                    Click(Find<ToolManager.MenuComponents.TopMenuControl>(main, "TopMenu"), button);
                    Click(Find<ToolManager.MenuComponents.SideMenuControl>(main, "SideMenu"), button);
                    Application.DoEvents();
                    return Find<TableManagementControl>(main, view).ManagerDataGridView.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Name"].Value.ToString()).ToArray();
                };
                Assert.Empty(shown("ToolButton", "toolManager"));
                Assert.Empty(shown("FixtureButton", "fixtureManagement"));

                Answering(() => Preferences(ui),
                    OnSettings(BackupTab, settings => Click(settings, "RestoreButton")),
                    OnFileDialog(() => "FendaVo Sample Database.bak", "Open"),
                    OnMessageBox("OK", boxes));

                Assert.Contains("Finish end mill D10", shown("ToolButton", "toolManager"));
                Assert.Equal(new[] { "Machine vice 125", "Parallel bars 10x20" }, shown("FixtureButton", "fixtureManagement"));
            }
            Assert.Equal(new[] { Popup(Languages.PopupMessages.Head_Restore) + ": " + Popup(Languages.PopupMessages.Inf_Restore) }, boxes);
        }

        [Fact]
        public void LicenceTabAndTheLicenceRequestSavedOffline()
        {
            TestDatabase.UseNew("Licence");
            string requests = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "FendaVo");
            // The name includes the machine name, so the expected path differs from machine to
            // machine.
            string request = Path.Combine(requests, "TMiQ4 StandAlone License Request for Anna Berg Tool Works " + Environment.MachineName + ".req");
            string licence = Path.Combine(Path.GetTempPath(), "licence-" + Guid.NewGuid().ToString("N") + ".lic");
            File.WriteAllText(licence, "<License><Feature name=\"MajorRel\">4</Feature></License>");
            string licences = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.AllUserDataPath);
            var boxes = new List<string>();
            try
            {
                using (StandaloneUI ui = OpenMainWindow())
                {
                    Answering(() => Preferences(ui),
                        OnSettings(LicenseTab, settings =>
                        {
                            // the details of the (legacy) licence file, which the program's start does not read
                            Assert.Equal(LicenseFile.GetLicenseFile().LicenseNumber ?? "", Find<Label>(settings, "LicenseNumberLabel").Text);
                            Assert.Equal(LicenseFile.GetLicenseFile().Company ?? "", Find<Label>(settings, "LicenseCompanyNameLabel").Text);
                            Assert.NotEqual("", Find<Label>(settings, "LicenseTypeTextLabel").Text);
                        }));
                }

                // the demo notice of the program's start offers the licence request
                Answering(() => new DemoPeriodManager("StandaloneInfo", true).ShowDemoDaysRemaining(DateTime.Now.AddDays(-2)),
                    OnMessageBox("OK", boxes),
                    On<TMiQLicenseRequestDialog>(dialog =>
                    {
                        // All fields still empty: one warning, and nothing is saved.
                        Answering(() => Click(dialog, "SaveButton"), OnMessageBox("OK", boxes));
                        Find<TextBox>(dialog, "NameTextBox").Text = "Anna Berg";
                        Find<TextBox>(dialog, "CompanyTextBox").Text = "Tool Works";
                        Find<TextBox>(dialog, "CountryTextBox").Text = "Sweden";
                        Find<TextBox>(dialog, "EmailTextBox").Text = "anna at toolworks";
                        Answering(() => Click(dialog, "SaveButton"), OnMessageBox("OK", boxes));
                        Assert.False(File.Exists(request));

                        // no licence service answers: the request file is kept for sending by e-mail
                        Find<TextBox>(dialog, "EmailTextBox").Text = "anna@toolworks.example";
                        // Two boxes come one after the other, and each needs its own step.
                        Answering(() => Click(dialog, "SaveButton"), OnMessageBox("OK", boxes), OnMessageBox("OK", boxes));

                        // a licence file the verifier does not accept is not installed
                        Answering(() => Click(dialog, "buttonLoadLicense"), OnFileDialog(() => licence, "Open"), OnMessageBox("OK", boxes));
                        Assert.True(dialog.Visible);
                        // The refused licence leaves the dialog open with DialogResult still
                        // Cancel.
                        Assert.Equal(DialogResult.Cancel, dialog.DialogResult);
                        dialog.Close();
                    }));

                // Cuts at the first ": ", which is the separator OnMessageBox adds. A caption that
                // itself contains ": " would be cut short.
                string[] captions = boxes.Select(b => b.Substring(0, b.IndexOf(": "))).ToArray();
                Assert.Equal(new[]
                {
                    Popup(Languages.PopupMessages.DemoRemCapt),
                    Popup(Languages.PopupMessages.Head_Warning),
                    Popup(Languages.PopupMessages.Head_Warning),
                    "Request saved",
                    "License Request Saved",
                    Popup(Languages.PopupMessages.Head_Error)
                }, captions);
                Assert.EndsWith(Popup(Languages.PopupMessages.War_Fill_Required), boxes[1]);
                Assert.EndsWith(Popup(Languages.PopupMessages.War_Fill_Email), boxes[2]);
                // Index 4 is the second of the two boxes from the last save.
                Assert.EndsWith(request, boxes[4]);

                LicenseRequestDataInfo sent;
                using (var reader = new StreamReader(request))
                {
                    sent = (LicenseRequestDataInfo)new XmlSerializer(typeof(LicenseRequestDataInfo)).Deserialize(reader);
                }
                Assert.Equal(new[] { "Anna Berg", "Tool Works", "Sweden", "anna@toolworks.example", "StandAlone", "" },
                    new[] { sent.UserName, sent.CompanyName, sent.Country, sent.Email, sent.Program, sent.GibbsID });
                Assert.Equal(TMiQLicenseRequestDialog.GetComputerIdentifier(), sent.UniqueIdentifier);
                // the refused licence file was not installed
                Assert.Empty(Directory.GetFiles(licences, "*.lic"));
            }
            finally
            {
                File.Delete(request);
                File.Delete(licence);
            }
        }

        [Fact]
        public void TheFileAndEditMenusFindNoTableAfterTheSettingsClose()
        {
            TestDatabase.UseNew("MenusAfterSettings");
            using (StandaloneUI ui = OpenMainWindow())
            {
                Answering(() => Preferences(ui), OnSettings(ConnectionTab, settings => { }));
                // the home view is shown: export, print and the row actions have nothing to act on
                MenuItem(ui, "fileToolStripMenuItem", "exportToolStripMenuItem").PerformClick();
                MenuItem(ui, "fileToolStripMenuItem", "printToolStripMenuItem").PerformClick();
                MenuItem(ui, "editToolStripMenuItem", "newRowToolStripMenuItem").PerformClick();
                MenuItem(ui, "editToolStripMenuItem", "deleteRowToolStripMenuItem").PerformClick();
                MenuItem(ui, "editToolStripMenuItem", "duplicateRowToolStripMenuItem").PerformClick();
            }
        }

        [Fact]
        public void AboutOpensFromTheHelpMenu()
        {
            TestDatabase.UseNew("About");
            using (StandaloneUI ui = OpenMainWindow())
            {
                var before = Application.OpenForms.Cast<Form>().ToList();
                MenuItem(ui, "helpToolStripMenuItem", "aboutToolStripMenuItem").PerformClick();
                Application.DoEvents();
                // Single fails if the click opened no form or more than one.
                Form about = Application.OpenForms.Cast<Form>().Except(before).Single();
                Assert.IsType<bribeTix.AboutDialog>(about);
                Assert.True(about.Visible);
                Assert.Equal(ToolManager.Application.Name, Find<Label>(about, "lblProduct").Text);
                Assert.Equal(ToolManager.Application.Version, Find<Label>(about, "lblVersion").Text);
                about.Close();
            }
        }

        // ---------------------------------------------------------------- the program's windows

        /// <summary>
        /// The names in a table of the program's DataSet.
        /// </summary>
        private static string[] Names(string table) =>
            SQLServerConnection.Connection.MyDataSet.Tables[table].Rows.Cast<System.Data.DataRow>().Select(r => (string)r["Name"]).ToArray();

        /// <summary>
        /// The standalone program's main window, shown.
        /// </summary>
        private static StandaloneUI OpenMainWindow()
        {
            var ui = new StandaloneUI();
            ui.Show();
            // Lets the window's load and show events run before the test uses it.
            Application.DoEvents();
            return ui;
        }

        private static ToolStripItem MenuItem(StandaloneUI ui, string menu, string item) =>
            ((ToolStripMenuItem)ui.MainMenuStrip.Items[menu]).DropDownItems[item];

        /// <summary>
        /// Edit → Preferences: the main window's Settings state, which shows the settings dialog.
        /// </summary>
        private static void Preferences(StandaloneUI ui) => MenuItem(ui, "editToolStripMenuItem", "preferencesToolStripMenuItem").PerformClick();

        /// <summary>
        /// Searches all descendants. Single throws when the name matches no control or more than
        /// one, and the cast throws when the type differs.
        /// </summary>
        private static T Find<T>(Control root, string name) where T : Control => (T)root.Controls.Find(name, true).Single();

        private static void Click(Control root, string name) => Find<Button>(root, name).PerformClick();

        // ---------------------------------------------------------------- answering modal windows

        private sealed class Step
        {
            public string What;
            public Func<Form, bool> Match;
            public Action<Form> Act;
        }

        /// <summary>
        /// Matches T and any form derived from it.
        /// </summary>
        private static Step On<T>(Action<T> act) where T : Form =>
            new Step { What = typeof(T).Name, Match = f => f is T, Act = f => act((T)f) };

        /// <summary>
        /// The settings dialog on the given tab; closed once act is done.
        /// </summary>
        private static Step OnSettings(int tab, Action<SettingsDialog> act) => On<SettingsDialog>(settings =>
        {
            // The tab is selected and its events are handled before act, so act sees that page.
            Find<TabControl>(settings, "SettingsTabControl").SelectedIndex = tab;
            Application.DoEvents();
            act(settings);
            // Closing ends the ShowDialog that Preferences is blocked in.
            settings.Close();
        });

        /// <summary>
        /// A MessageBox (they block under Mono), kept as "caption: text" and answered with the button
        /// of that text, after the optional action.
        /// </summary>
        private static Step OnMessageBox(string button, List<string> shown, Action then = null) => new Step
        {
            What = "MessageBox " + button,
            Match = f => f.GetType().Name == "MessageBoxForm",
            Act = box =>
            {
                // msgbox_text is a private field of the MessageBoxForm type matched above. Reading
                // it only works where that type exists with that field.
                shown.Add(box.Text + ": " + box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                // Runs while the box is still shown, before the button is clicked.
                then?.Invoke();
                box.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
            }
        };

        /// <summary>
        /// A file dialog: the path (read when the dialog is there; null keeps the name the dialog
        /// proposes) typed as its file name, then the button (Open or Save), after the optional
        /// action.
        /// </summary>
        private static Step OnFileDialog(Func<string> path, string button, Action then = null) => new Step
        {
            What = "file dialog " + button,
            Match = f => f.GetType().FullName.StartsWith("System.Windows.Forms.CommonDialog") && f.Controls.OfType<Button>().Any(b => b.Text == button),
            Act = box =>
            {
                // A null path is different from a path that returns null: with null the combo box
                // is not touched at all. The path is read only when the dialog is shown, so it may
                // depend on values set by earlier steps.
                if (path != null)
                    box.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && !c.Text.Contains("(*.")).Text = path();
                then?.Invoke();
                box.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
            }
        };

        /// <summary>
        /// Runs the action while the steps answer, in order, the windows it opens: ShowDialog and
        /// MessageBox block the action, so each step waits on its own timer (a timer does not tick
        /// again while its handler runs) for a visible window it matches. A failed step, or a
        /// minute without the next step, closes the windows still open and is thrown; steps
        /// never reached are named.
        /// </summary>
        private static void Answering(Action run, params Step[] steps)
        {
            int next = 0;
            Exception failure = null;
            DateTime progress = DateTime.Now;
            var open = Application.OpenForms.Cast<Form>().ToList();
            var timers = new List<Timer>();
            for (int i = 0; i < steps.Length; i++)
            {
                // Copied so that each handler keeps its own index. The for variable is shared by
                // every lambda made in the loop, so all of them would otherwise see steps.Length.
                int index = i;
                // A System.Windows.Forms timer ticks on the UI thread, so it also fires inside the
                // message loop of a modal window that run or an earlier Act is blocked in. That is
                // what lets steps answer windows at all.
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    // Each timer acts only on its own turn, so steps answer windows strictly in
                    // the order given. Once anything has failed, none of them acts again.
                    if (failure != null || next != index)
                        return;
                    // Only visible forms count. A form that is disposed or merely hidden does not
                    // take a step.
                    Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && steps[index].Match(f));
                    if (form == null)
                        return;
                    next++;
                    progress = DateTime.Now;
                    try
                    {
                        steps[index].Act(form);
                    }
                    catch (Exception ex)
                    {
                        // Only the first failure is kept. The form is closed so that the
                        // ShowDialog or MessageBox blocking the caller returns, and the failure
                        // can then surface.
                        failure = failure ?? ex;
                        form.Close();
                    }
                };
                timers.Add(timer);
            }
            var guard = new Timer { Interval = 100 };
            guard.Tick += (s, e) =>
            {
                // progress is reset at every step, so the minute is a limit per step and not for
                // the whole action. For example, three steps 50 seconds apart never time out.
                if (failure == null && DateTime.Now - progress > TimeSpan.FromMinutes(1))
                {
                    failure = new TimeoutException("waited for " + (next < steps.Length ? steps[next].What : "the action") + "; open: " +
                        string.Join(", ", Application.OpenForms.Cast<Form>().Where(f => f.Visible).Select(f => f.GetType().Name + " '" + f.Text + "'")));
                }
                if (failure != null)
                {
                    // no step answers them any more
                    foreach (Form left in Application.OpenForms.Cast<Form>().Except(open).Where(f => f.Visible).ToArray())
                        left.Close();
                }
            };
            timers.Add(guard);
            timers.ForEach(t => t.Start());
            try
            {
                run();
                // what the action left to come (an answer that arrives later)
                for (int i = 0; i < 50 && next < steps.Length && failure == null; i++)
                {
                    System.Threading.Thread.Sleep(100);
                    Application.DoEvents();
                }
            }
            finally
            {
                // Disposing stops the timers, so none of them ticks into a later Answering call or
                // a later test.
                timers.ForEach(t => t.Dispose());
            }
            if (failure != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
            // Also fails when run finished before some steps matched any window; the unmatched
            // steps are named.
            Assert.True(next == steps.Length, "not reached: " + string.Join(", ", steps.Skip(next).Select(s => s.What)));
        }
    }
}
