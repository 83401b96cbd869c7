/*
 * Starts the standalone program by building a startup object, preparing folders, language and
 * column data, and then gating launch on a licence check before the main window opens. The licence
 * gate reads the configured licence server address and asks that server for a seat when one is
 * set. Otherwise, or when the user skips the server, it tries local .lic files, and a demo period
 * is the last resort. Main calls CheckDirectories before InitializeToolManager, so the configured
 * language is loaded before the splash and licence texts are fetched. Once the gate passes, the
 * first-run wizard may open, the database is probed, and RunToolManager hosts the main form on an
 * STA thread.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Xml.Linq;
using ToolManager.FileSystem;
using ToolManager.Product;
using NLog;
using System.Threading;
using System.Runtime.ExceptionServices;
using ToolManager.Lang;
using ToolManager.Database;
using ToolManager.Properties;
using ToolManager.Columns;
using TMiQLicenseVerifier;
using bribeTix;
using ToolManager.Windows;
using ToolManagerStandalone;

static class Program
{
    /// <summary>
    /// The main entry point for the application.
    /// </summary>
    [STAThread]
    [HandleProcessCorruptedStateExceptions]
    static void Main()
    {
        // Both calls must come before the first window is created. The ToolManagerStartup
        // constructor below already shows the splash form, and SetCompatibleTextRenderingDefault
        // throws InvalidOperationException once a window exists.
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);

        // The constructor shows the splash screen and loads the logging configuration, so it has
        // to run before any step that logs or updates the splash text.
        ToolManagerStartup toolManagerStartup = new ToolManagerStartup();
        toolManagerStartup.CheckDirectories();

        // Returns false when neither a licence nor a demo period is accepted, or when the
        // first-run wizard is cancelled. In those cases Main simply returns and nothing else is
        // started.
        if (toolManagerStartup.InitializeToolManager())
        {
            // Mono's WinForms delivers every SynchronizationContext post (BackgroundWorker results,
            // await continuations) to the thread that first used it, this one: under Mono the
            // main window stays on this thread.
            if (Type.GetType("Mono.Runtime") != null)
            {
                toolManagerStartup.RunToolManager();
                return;
            }
            // On other runtimes the UI gets its own thread. That thread is a foreground thread by
            // default, so it keeps the process alive after Main returns.
            Thread toolManagerThread = new Thread(new ThreadStart(toolManagerStartup.RunToolManager));
            // WinForms needs a single-threaded apartment, and the apartment state can only be set
            // before Start.
            toolManagerThread.SetApartmentState(ApartmentState.STA);
            toolManagerThread.Start();
        }
    }
}

namespace ToolManagerStandalone
{
    //--------------------------------------------------------------------------
    class ServerDisconnectEventHandler
    {
        private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Each call to OnDisconnect replaces this field with a new countdown thread.
        /// </summary>
        private Thread close;

        /// <summary>
        /// Subscribed in IsLicenseServerValid only after the server grants a seat. The countdown is
        /// started before the message box because Show blocks until the user answers. The program
        /// therefore exits one minute after the disconnect whether or not the box is dismissed.
        /// </summary>
        public void OnDisconnect(Object o, ServerEventArgs args)
        {
            close = new Thread(new ThreadStart(this.CloseCountdown));
            close.Name = "DisconnectTerminationThread";
            close.Start();

            TopMostMessageBox.Show(
                Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_LicServ_Disconnect),
                Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error),
                MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void CloseCountdown()
        {
            try
            {
                // 60000 ms is one minute of grace before the application is asked to close.
                Thread.Sleep(60000);

                // Application.Exit asks every message loop to close, including the one on the main
                // window's thread.
                Application.Exit();
            }
            catch (Exception exception)
            {
                // Even if the wait fails, for example because the thread is interrupted, the
                // failure is logged and the application still exits.
                _logger.Error(exception);

                Application.Exit();
            }
        }

    }

    //--------------------------------------------------------------------------
    class LicenseManagement
    {
        private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Set to true while the server path is tried, then reset to false if CheckLicense falls
        /// through to the file check. It ends up true only when a server seat was granted.
        /// RunToolManager and CloseToolManager read it.
        /// </summary>
        public bool IsNetworkLicense { get; private set; }

        /// <summary> The product the licence must be for: the standalone program or the CAM plug-in. </summary>
        public LicenseVerifier.ProgramType ProgramType { get; set; } = LicenseVerifier.ProgramType.Standalone;

        //----------------------------------------------------------------------
        public void CheckLicenseServer()
        {
            // The literal value "NULL" marks a server entry that has never been resolved. It is
            // replaced by a discovered address or by an empty string, and CheckLicense treats an
            // empty string as "no server, use licence files". Once written, the value no longer
            // reads "NULL", so discovery runs only while the entry still holds that literal.
            string LicenseServerKeyValue = ToolManagerFile.GetConfigFileRecord(ToolManagerFile.ConfigFilePath(), "LicenseServer");

            if (LicenseServerKeyValue == "NULL")
            {
                _logger.Info($"LicenseServer == NULL");

                // A null result is stored as an empty string, which sends CheckLicense straight to
                // the file check.
                System.Net.IPAddress LicenseServerIP = LicenseServer.GetLicenseServerIP();
                if (LicenseServerIP != null)
                {
                    ToolManagerFile.PutConfigFileRecord(ToolManagerFile.ConfigFilePath(), "LicenseServer", LicenseServerIP.ToString());
                }
                else
                {
                    ToolManagerFile.PutConfigFileRecord(ToolManagerFile.ConfigFilePath(), "LicenseServer", string.Empty);
                }
            }
            else
            {
                // Logs the stored value by reading the record again.
                _logger.Info($"LicenseServer = { ToolManagerFile.GetConfigFileRecord(ToolManagerFile.ConfigFilePath(), "LicenseServer")}");
            }
        }

        //----------------------------------------------------------------------
        public bool CheckLicense()
        {
            _logger.Info($"Standalone CheckLicense() ");

            // Any non-empty value takes the server path, which is tried first. Some outcomes still
            // fall through to the licence files below.
            if (ToolManagerFile.GetConfigFileRecord(ToolManagerFile.ConfigFilePath(), "LicenseServer") != string.Empty)
            {
                _logger.Info($"Standalone CheckLicense-> NetworkLicensing" );

                IsNetworkLicense = true;

                ServerDisconnectEventHandler serverDisconnectEventHandler = new ServerDisconnectEventHandler();
                LicenseServerResponse lcr = IsLicenseServerValid(ref serverDisconnectEventHandler);
                
                switch (lcr)
                {
                    case (LicenseServerResponse.CLOSE_APPLICATION):
                        _logger.Info($"Standalone CheckLicense-> CLOSE_APPLICATION");

                        return false;
                        
                    // The user chose to skip the server, so execution continues with the local
                    // file check.
                    case (LicenseServerResponse.IGNORE_SERVER):
                        _logger.Info($"Standalone CheckLicense-> IGNORE_SERVER");

                        break;

                    case (LicenseServerResponse.LICENSE_GRANTED):
                        _logger.Info($"Standalone CheckLicense-> LICENSE_GRANTED");


                        return true;

                    // Answering Yes continues to the local file check, and answering No ends
                    // startup.
                    case (LicenseServerResponse.NO_AVAILABLE_LICENSE_ON_SERVER):
                        _logger.Info($"Standalone CheckLicense-> NO_AVAILABLE_LICENSE_ON_SERVER");

                        if (MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_LicServ_Available), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error), MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
                        { // Close
                            return false;
                        }

                        break;

                    case (LicenseServerResponse.LICENSE_ERROR):
                        MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_Lic_Unexpected_Error), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _logger.Info($"Standalone CheckLicense-> LICENSE_ERROR");

                        return false;
                }
            }

            // Reached only when the server path was skipped or not configured, so no server seat
            // is held.
            IsNetworkLicense = false;

            // Maps the file result to pass or fail. A false result leads LicenseCheck into the
            // demo period.
            switch (IsLicenseFileValid())
            {
                case (LicenseFileResponse.LICENSE_INVALID):
                    _logger.CheckinAsync(global::ToolManager.Properties.Resources.AppID, "LICENSE_INVALID");

                    return false;

                case (LicenseFileResponse.LICENSE_NOT_FOUND):

                    _logger.CheckinAsync(global::ToolManager.Properties.Resources.AppID,
                        "Standalone CheckLicense() -> LICENSE_NOT_FOUND");

                    return false;

                case (LicenseFileResponse.LICENSE_VALID):
                    return true;

                case (LicenseFileResponse.LICENSE_ERROR):

                    _logger.CheckinAsync(global::ToolManager.Properties.Resources.AppID,
                        "Standalone CheckLicense() -> LICENSE_ERROR");

                    MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_Lic_Unexpected_Error), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Close
                    return false;
            }

            // Any response not handled above counts as no licence.
            return false;
        }

        //----------------------------------------------------------------------
        public void LicenseRequest()
        {
            // A fresh startup object shows its own splash screen and runs the whole
            // initialisation, including its own licence check.
            ToolManagerStartup toolManagerStartup = new ToolManagerStartup();
            toolManagerStartup.InitializeToolManager();

            TMiQLicenseRequestDialog licenseRequestDialog = new TMiQLicenseRequestDialog("StandAlone");

            // Only a Retry result re-checks the licence. If that passes, the main window starts on
            // an STA thread as in Main.
            if (licenseRequestDialog.ShowDialog() == DialogResult.Retry)
            {
                toolManagerStartup.CheckDirectories();
                if (toolManagerStartup.LicenseCheck())
                {
                    Thread toolManagerThread = new Thread(new ThreadStart(toolManagerStartup.RunToolManager));
                    toolManagerThread.SetApartmentState(ApartmentState.STA);
                    toolManagerThread.Start();
                }
            }
        }

        /// <summary>
        /// A file containing any Block1 element is treated as a legacy licence and skipped. A file
        /// that cannot be loaded as XML is logged and returns false, so it still goes on to the
        /// verifier.
        /// </summary>
        private bool LegacyLicense(string licenseFile)
        {
            try
            {
                var doc = XDocument.Load(licenseFile);
                var block1 = doc.Descendants("Block1");
                return block1.Any();
            }
            catch(Exception e)
            {
                _logger.Error(e);
                return false;
            }

        }
        /// <summary>
        /// Finds the first Feature element whose name attribute is MajorRel and parses its trimmed
        /// text. For example, a value of " 5 " gives 5. A missing element, non-numeric text or a
        /// load failure returns defaultValue. With the default of 0, such files fail the &gt;= 4
        /// filter in IsLicenseFileValid.
        /// </summary>
        private static int GetMajorRelOrDefault(string licPath, int defaultValue = 0)
        {
            try
            {
                var doc = XDocument.Load(licPath);
                var node = doc.Descendants("Feature")
                              .FirstOrDefault(e => (string)e.Attribute("name") == "MajorRel");
                return int.TryParse(node?.Value?.Trim(), out var v) ? v : defaultValue;
            }
            catch
            {
                return defaultValue;
            }
        }

        
        /// <summary>
        /// Enumerates *.lic files in the all-users data folder and keeps only those with MajorRel
        /// of 4 or more. It tries them in enumeration order, and the first file the verifier
        /// accepts wins. A folder with no qualifying file, or one where every file is rejected,
        /// yields LICENSE_NOT_FOUND.
        /// </summary>
        private LicenseFileResponse IsLicenseFileValid()
        {
            var licFiles = Directory
                             .EnumerateFiles(ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.AllUserDataPath), "*.lic")
                             .Where(f => GetMajorRelOrDefault(f,0) >= 4)
                             .ToArray();

            if (!licFiles.Any())
                return LicenseFileResponse.LICENSE_NOT_FOUND;

            foreach (var licenseFilePath in licFiles)
            {
                if (GetMajorRelOrDefault(licenseFilePath,0) < 4) { _logger.Debug($"Skip legacy licence <4 : {licenseFilePath}") ; continue; }
                if (LegacyLicense(licenseFilePath))
                {
                    // Logs the full text of the skipped legacy file.
                    _logger.Warn($"IsLicenseFileValid() Legacy license.  {licenseFilePath} = {File.ReadAllText(licenseFilePath)}");
                    continue;
                }
                _logger.Info($"IsLicenseFileValid: {licenseFilePath}");   //Log file

                // A new verifier is made for each file and set to ProgramType before validating,
                // so the check matches the product this instance runs as.
                LicenseVerifier licenseVerifier = new LicenseVerifier();
                licenseVerifier.SetProgramType(ProgramType);

                if (licenseVerifier.ValidateLicense(licenseFilePath))
                {
                    _logger.Info($"Standalone IsLicenseFileValid() { licenseFilePath } is LICENSE_VALID");
                    return LicenseFileResponse.LICENSE_VALID;
                }
                _logger.Warn($"IsLicenseFileValid() { licenseFilePath } is not valid");
                // Logs the full text of the rejected file before moving on to the next candidate.
                _logger.Warn($"Not valid licenseFile =  {File.ReadAllText(licenseFilePath)}");   //Log file

                
            }

            return LicenseFileResponse.LICENSE_NOT_FOUND;
        }



        //----------------------------------------------------------------------
        private LicenseServerResponse IsLicenseServerValid(ref ServerDisconnectEventHandler serverDisconnectEventHandler)
        {
            // Re-reads the address instead of taking it as a parameter. An empty value falls to
            // LICENSE_ERROR at the end, but CheckLicense only calls this method with a non-empty
            // value.
            string licenseServerKeyValue = ToolManagerFile.GetConfigFileRecord(ToolManagerFile.ConfigFilePath(), "LicenseServer");

            if (licenseServerKeyValue != string.Empty)
            {
                // The outer loop repeats only when the server answers ERROR_CONNECT_TO_SERVER and
                // the user picks Retry.
                while (true)
                {
                    // Connects to the stored address on the fixed port 11000. Each failed attempt
                    // asks Abort, Retry or Ignore, and Retry tries the connection again.
                    while (!(LicenseServer.GetLicenseServer().ConnectToServer(new System.Net.IPEndPoint(System.Net.IPAddress.Parse(licenseServerKeyValue), 11000))))
                    {
                        DialogResult responseString = MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.War_No_LicServ_Found), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error), MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error);

                        if (responseString == DialogResult.Abort) // Close
                        {
                            return LicenseServerResponse.CLOSE_APPLICATION;
                        }
                        else if (responseString == DialogResult.Ignore) // Skip
                        {
                            return LicenseServerResponse.IGNORE_SERVER;
                        }
                    }

                    // The Plugin program type requests the server's other product type, and any
                    // other value requests STANDALONE, with no options.
                    int response = LicenseServer.GetLicenseServer().RequestLicense(ProgramType == LicenseVerifier.ProgramType.Plugin ? LicenseServer.ProgramType.GIBBS : LicenseServer.ProgramType.STANDALONE, LicenseServer.Options.NONE);

                    switch (response)
                    {
                        case ((int)LicenseServer.Response.LICENSE_GRANTED):
                            // The disconnect handler is attached only once a seat is granted, so a
                            // dropped connection after that point starts the exit countdown.
                            LicenseServer.GetLicenseServer().Client.ServerDisconnected += new ServerDisconnectHandler(serverDisconnectEventHandler.OnDisconnect);

                            return LicenseServerResponse.LICENSE_GRANTED;

                        case ((int)LicenseServer.Response.LICENSE_NOT_GRANTED):
                            return LicenseServerResponse.NO_AVAILABLE_LICENSE_ON_SERVER;

                        case ((int)LicenseServer.Response.ERROR_CONNECT_TO_SERVER):

                            DialogResult responseString = MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.War_No_LicServ_Found), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error), MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error);

                            if (responseString == DialogResult.Abort)
                            {
                                return LicenseServerResponse.CLOSE_APPLICATION;
                            }
                            else if (responseString == DialogResult.Ignore) // Skip
                            {
                                return LicenseServerResponse.IGNORE_SERVER;
                            }

                            // Retry leaves the switch, and the outer loop reconnects and requests
                            // again.
                            break;

                        // Any other response code is reported as a licence error, which
                        // CheckLicense shows and then closes on.
                        default:
                            return LicenseServerResponse.LICENSE_ERROR;
                    }
                }
            }

            return LicenseServerResponse.LICENSE_ERROR;
        }
    }

    //--------------------------------------------------------------------------
    class ToolManagerStartup : IDisposable
    {
        private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();

        private readonly LicenseManagement license;
        /// <summary>
        /// Set by LicenseCheck or HandleDemoPeriod and returned by LicenseCheck. It is true only
        /// when a licence or a valid demo period was accepted.
        /// </summary>
        private bool licenseChecked;

        private readonly SplashScreen splash;
        /// <summary>
        /// The default demo record for the standalone program. The field initializer runs before
        /// the constructor body, so the second constructor can still replace this readonly value.
        /// </summary>
        private readonly DemoPeriodManager demoPeriodManager = new DemoPeriodManager("StandaloneInfo", true);   //Lagra under StandaloneInfo
        //--------------------------------------------------------------------------
        public ToolManagerStartup()
        {
            licenseChecked = false;

            license = new LicenseManagement();

            //--------------------------------------------------------------------------
            //--  Splash Screen
            splash = new SplashScreen();
            // TopMost keeps the splash above other windows while startup runs.
            splash.TopMost = true;
            splash.TopLevel = true;
            splash.Show();
            // No message loop runs yet, so DoEvents lets the splash paint before the slower
            // startup steps begin.
            Application.DoEvents();


            // Loads the NLog configuration from a folder under the user's application data.
            // Because optional is true, a missing file does not raise an error.
            string logPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "FendaVo", "NLog.config");
            LogManager.Setup().LoadConfigurationFromFile(logPath, optional:true);

            _logger.Info($"Standalone Initialisation ");
        }

        /// <summary>
        /// The start of the CAM plug-in: the same gate, with the plug-in's demo period record and licence type.
        /// </summary>
        public ToolManagerStartup(string demoRegistryValueName, bool isStandalone, LicenseVerifier.ProgramType programType) : this()
        {
            // Runs after this() has built the splash and logging. It then replaces the default
            // demo record and sets the licence type for the plug-in.
            demoPeriodManager = new DemoPeriodManager(demoRegistryValueName, isStandalone);
            license.ProgramType = programType;
        }

        //----------------------------------------------------------------------
        public void CheckDirectories()
        {
            // CHECK FOLDERS !
            if (!Directory.Exists(ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.UserDataPath)))
            {
                // CreateDirectory also creates any missing parent folders.
                Directory.CreateDirectory(ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.UserDataPath));
            }

            //--------------------------------------------------------------------------
            //--  Languages
            Languages.InitLanguage(ToolManagerFile.GetConfigFileRecord(ToolManagerFile.ConfigFilePath(), "Language"));

            ColumnInfoManager.InitColumnInfoManager();
        }

        //----------------------------------------------------------------------
        public bool LicenseCheck()
        {
            splash.LoadingText = global::ToolManager.Lang.Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOLMANAGER, 19);

            license.CheckLicenseServer();

            splash.LoadingText = global::ToolManager.Lang.Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOLMANAGER, 20);

            // The splash is closed here, before CheckLicense can show any licence message box.
            splash.Visible = false;
            splash.Close();

            // On failure, HandleDemoPeriod decides the result.
            if (license.CheckLicense())
            {
                licenseChecked = true;

                _logger.CheckinAsync(global::ToolManager.Properties.Resources.AppID, "License is valid");
            }
            else
            {
                HandleDemoPeriod();
            }
            return licenseChecked;
        }

        /// <summary>
        /// There are four outcomes. With a recorded first run date, a demo still within its period
        /// passes and shows the remaining days, while an expired demo shows a message and fails.
        /// Without a recorded date, the demo is offered, and if it is accepted the first run date
        /// is recorded and the check passes; otherwise it fails.
        /// </summary>
        private void HandleDemoPeriod()
        {
            if (demoPeriodManager.IsFirstRunDateRecorded())
            {
                var firstRunDate = demoPeriodManager.GetFirstRunDate();

                if (demoPeriodManager.IsDemoPeriodValid(firstRunDate))
                {
                    _logger.Info("DemoPeriod is valid");

                    _logger.CheckinAsync(global::ToolManager.Properties.Resources.AppID, "DemoPeriod is valid");
                    licenseChecked = true;
                    demoPeriodManager.ShowDemoDaysRemaining(firstRunDate);
                }
                else
                {
                    demoPeriodManager.ShowDemoExpiredMessage();
                    _logger.CheckinAsync(global::ToolManager.Properties.Resources.AppID, "DemoPeriod is Expired.");
                    licenseChecked = false;
                }
            }
            else
            {
                if (demoPeriodManager.StartDemoPeriod(splash))
                {
                    // The returned date is the start of the demo, used for the remaining-days
                    // message.
                    var firstRunDate = demoPeriodManager.RecordFirstRunDate(global::ToolManager.Properties.Resources.AppID);

                    licenseChecked = true;
                    demoPeriodManager.ShowDemoDaysRemaining(firstRunDate);
                }
                else
                {
                    licenseChecked = false;
                }
            }
        }

        /// <summary>
        /// Returns true if an element with this name appears anywhere in the file. Load or parse
        /// errors are printed, logged, and give false.
        /// </summary>
        bool CheckElementExists(string filePath, string elementName)
        {
            try
            {
                XDocument doc = XDocument.Load(filePath);
                var element = doc.Descendants(elementName).FirstOrDefault();
                return element != null;
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Error: {ex.Message}");
                _logger.Error(ex);

                return false;
            }
        }


        //----------------------------------------------------------------------
        public bool InitializeToolManager()
        {
            // The licence gate runs first, so neither the wizard nor the database is touched
            // without a licence or a valid demo.
            if (!LicenseCheck()) // Don't show "Configuration Wizard" if the License check fails
            {
                return false;
            }

            // Convert.ToBoolean accepts "true" or "false" in any case and returns false for null.
            // Any other text throws FormatException.
            if (Convert.ToBoolean(ToolManagerFile.GetConfigFileRecord(ToolManagerFile.ConfigFilePath(), "FirstRun")))
            {
                splash.LoadingText = "Opening Database Configuration Wizard";

                ConfigWizardDialog configWizardDialog = new ConfigWizardDialog();
                var ret = configWizardDialog.ShowDialog();
                // OK clears FirstRun, so the wizard appears on each start until it has been
                // completed once. Any other result stops startup.
                if (ret == DialogResult.OK)
                    ToolManagerFile.PutConfigFileRecord(ToolManagerFile.ConfigFilePath(), "FirstRun", "false");
                else
                {
                    splash.Close();

                    return false;
                }
            }

            splash.LoadingText = global::ToolManager.Lang.Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOLMANAGER, (int)Languages.ToolManagerLabels.Load_Connecting);

            // Check configuration for SQLServer
            SQLServer sqlServer = new SQLServer();
            sqlServer.ReadFromConfig();

            // Check if database exist

            try
            {
                // The loop body always ends with break, so it runs at most once. A missing
                // database shows one error box, then startup continues and still returns true.
                // Exceptions from the probe are logged and startup continues as well.
                while (!sqlServer.DatabaseExist())
                {
                    MessageBox.Show(global::ToolManager.Lang.Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_DB_Connection), global::ToolManager.Lang.Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error), MessageBoxButtons.OK, MessageBoxIcon.Error);

                    sqlServer = null;

                    break;
                }
            }
            catch (Exception e)
            {
                _logger.Error(e);
            }

            // The shared connection is initialised whatever the database probe found.
            SQLServerConnection.InitConnection();

            splash.Close();

            return true;
        }

        //----------------------------------------------------------------------
        public void RunToolManager()
        {
            try
            {
                // Application.Run blocks this thread until the main form closes. The form is told
                // whether a network seat is held.
                Application.Run(new ToolManager.StandaloneUI.StandaloneUI() { IsNetworkLicense = license.IsNetworkLicense });
            }
            catch (Exception e)
            {
                // Exceptions that escape the message loop are logged, and the thread then ends.
                _logger.Error(e);
            }
        }


        //----------------------------------------------------------------------
        public void CloseToolManager()
        {
            // Only a granted network licence holds a server connection to release.
            if (license.IsNetworkLicense)
            {
                LicenseServer.GetLicenseServer().DisconnectFromServer();
            }
        }

        //----------------------------------------------------------------------
        public void Dispose()
        {
            // Releases the splash form. The startup object owns the form from its constructor
            // onward.
            splash.Dispose();
        }

    }

    //--------------------------------------------------------------------------------
    class TopMostMessageBox
    {
        /// <summary>
        /// These shorter overloads default to an OK button and no icon.
        /// </summary>
        public static DialogResult Show(string message)
        {
            return Show(message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        public static DialogResult Show(string message, string title)
        {
            return Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        /// <summary>
        /// A 1 by 1 form without a taskbar entry is shown and made topmost, then passed as the
        /// owner of the box, so the message appears above other windows.
        /// </summary>
        public static DialogResult Show(string message, string title, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            Form topmostForm = new Form();
            topmostForm.Size = new System.Drawing.Size(1, 1);
            topmostForm.StartPosition = FormStartPosition.Manual;
            System.Drawing.Rectangle rect = SystemInformation.VirtualScreen;
            topmostForm.Location = new System.Drawing.Point(rect.Bottom + 10, rect.Right + 10);
            topmostForm.ShowInTaskbar = false;

            topmostForm.Show();
            topmostForm.Focus();
            topmostForm.BringToFront();
            topmostForm.TopMost = true;

            DialogResult result = MessageBox.Show(topmostForm, message, title, buttons, icon);

            // The helper form is closed once the user answers, and the answer is returned to the
            // caller.
            topmostForm.Close();

            return result;
        }
    }
}
