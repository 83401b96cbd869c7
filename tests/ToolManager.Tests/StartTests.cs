using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using bribeTix;
using Microsoft.Win32;
using NLog;
using ToolManager.FileSystem;
using ToolManager.Lang;
using ToolManager.Windows;
using ToolManagerStandalone;
using Xunit;

namespace ToolManager.Tests
{
    using Application = System.Windows.Forms.Application;

    /// <summary>
    /// The standalone program's start as Main runs it: the startup object with its splash,
    /// the folders and language, the licence gate (licence server, licence files, demo period), the
    /// first-run wizard, then the main window. Each test starts from no demo record and restores
    /// the record, the log and the settings it found.
    /// </summary>
    public class StartTests
    {
        const string DemoRecord = "StandaloneInfo";

        static readonly Type StartupType = typeof(ToolManager.StandaloneUI.StandaloneUI).Assembly.GetType("ToolManagerStandalone.ToolManagerStartup");

        /// <summary>
        /// Main's steps in-process (the main window's loop on this thread instead of Main's own
        /// thread), answering each window that opens: answer returns true when it answered it.
        /// Returns whether the main window ran; answered gets the windows (message boxes by text).
        /// </summary>
        static bool Start(Func<Form, bool> answer, List<string> answered)
        {
            bool ran = false;
            var done = new HashSet<Form>();
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !done.Contains(f)).ToArray())
                {
                    string name = IsMessageBox(form) ? BoxText(form) : form.GetType().Name;
                    if (answer(form))
                    {
                        done.Add(form);
                        answered.Add(name);
                    }
                }
            };
            object startup = Activator.CreateInstance(StartupType);
            timer.Start();
            try
            {
                StartupType.GetMethod("CheckDirectories").Invoke(startup, null);
                if ((bool)StartupType.GetMethod("InitializeToolManager").Invoke(startup, null))
                {
                    StartupType.GetMethod("RunToolManager").Invoke(startup, null);
                    ran = true;
                }
            }
            finally
            {
                timer.Dispose();
                ((IDisposable)startup).Dispose();
            }
            return ran;
        }

        /// <summary>
        /// The user's answers: the demo's agreement accepted or declined, message boxes answered
        /// with the button of that text (else their last button), the licence request and the
        /// wizard cancelled, the main window (hosting MainWindow) closed.
        /// </summary>
        static Func<Form, bool> User(bool acceptDemo, params string[] buttons)
        {
            return form =>
            {
                if (form is StartDemoForm)
                {
                    ((CheckBox)form.Controls.Find("checkBoxAccept", true).Single()).Checked = true;
                    Press(form, acceptDemo ? "buttonOk" : "buttonNo");
                }
                else if (IsMessageBox(form))
                {
                    var choices = form.Controls.OfType<Button>().ToList();
                    (choices.FirstOrDefault(b => buttons.Contains(b.Text)) ?? choices.Last()).PerformClick();
                }
                else if (form is TMiQLicenseRequestDialog)
                    form.Close();
                else if (form is ConfigWizardDialog)
                    ((Button)typeof(ConfigWizardDialog).GetField("cancelButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).PerformClick();
                else if (form is ToolManager.StandaloneUI.StandaloneUI && Find<MainWindow>(form) != null)
                    form.Close();
                else
                    return false;
                return true;
            };
        }

        static bool IsMessageBox(Form form) => form.GetType().Name == "MessageBoxForm";

        static string BoxText(Form box) => (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);

        static void Press(Control root, string name) => ((Button)root.Controls.Find(name, true).Single()).PerformClick();

        static T Find<T>(Control root) where T : Control =>
            root as T ?? root.Controls.Cast<Control>().Select(Find<T>).FirstOrDefault(c => c != null);

        static string Popup(Languages.PopupMessages id) => Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)id);

        /// <summary>
        /// The demo period's days-left box as it reads with that many days left.
        /// </summary>
        static string DaysLeft(int days) => string.Format(Popup(Languages.PopupMessages.DemoRemMsg), days) + "\n\n" + Popup(Languages.PopupMessages.DemoRemTxt);

        static void Setting(string key, string value) => ToolManagerFile.PutConfigFileRecord(ToolManagerFile.ConfigFilePath(), key, value);

        [Fact]
        public void AcceptedDemoReachesTheMainWindowAndIsCountedOnTheNextStart()
        {
            using (new CleanStart())
            {
                TestDatabase.UseNew("Start");
                Setting("FirstRun", "false");

                var answered = new List<string>();
                Assert.True(Start(User(true, "OK"), answered));
                Assert.Equal(new[] { "StartDemoForm", DaysLeft(30), "TMiQLicenseRequestDialog", "StandaloneUI" }, answered);
                Assert.Contains("30", answered[1]);
                var demo = new DemoPeriodManager(DemoRecord, true);
                Assert.True(demo.IsFirstRunDateRecorded());
                Assert.Equal(30, demo.GetDemoDaysRemaining(demo.GetFirstRunDateFromLog()));

                // the next start is not offered the demo again: the days left, then the main window
                answered.Clear();
                Assert.True(Start(User(true, "Cancel"), answered));
                Assert.Equal(new[] { DaysLeft(30), "StandaloneUI" }, answered);
            }
        }

        [Fact]
        public void DecliningTheDemoEndsTheProgram()
        {
            using (new CleanStart())
            {
                TestDatabase.UseNew("Start");
                Setting("FirstRun", "false");

                var answered = new List<string>();
                Assert.False(Start(User(false), answered));
                Assert.Equal(new[] { "StartDemoForm" }, answered);
                Assert.False(new DemoPeriodManager(DemoRecord, true).IsFirstRunDateRecorded());
            }
        }

        /// <summary>
        /// A first-run date 31 days back: recorded with DemoPeriodManager's own call, and its log
        /// line written back-dated through the program's own log configuration (the earlier of the
        /// two counts).
        /// </summary>
        [Fact]
        public void ExpiredDemoIsRefused()
        {
            using (new CleanStart())
            {
                TestDatabase.UseNew("Start");
                Setting("FirstRun", "false");
                new DemoPeriodManager(DemoRecord, true).RecordFirstRunDate("test");
                DateTime firstRun = DateTime.Now.AddDays(-31);
                LogManager.Setup().LoadConfigurationFromFile(Path.Combine(CleanStart.UserData, "NLog.config"));
                LogManager.GetLogger(typeof(DemoPeriodManager).FullName).Log(new LogEventInfo(NLog.LogLevel.Info, typeof(DemoPeriodManager).FullName, $"{DemoRecord}: {firstRun}") { TimeStamp = firstRun });
                LogManager.Flush();

                var answered = new List<string>();
                Assert.False(Start(User(true, "OK"), answered));
                Assert.Equal(new[] { Popup(Languages.PopupMessages.DemoExpMsg), "TMiQLicenseRequestDialog" }, answered);
            }
        }

        /// <summary>
        /// The licence server (stubs/LicenseServer, started by test.sh) refuses; Yes to going on
        /// without it leads to the licence files, which the verifier refuses, and then to the demo.
        /// </summary>
        [Fact]
        public void RefusingLicenceServerFallsThroughToTheLicenceFilesAndTheDemo()
        {
            string licence = Path.Combine(ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.AllUserDataPath), "StartTests.lic");
            using (new CleanStart())
            {
                TestDatabase.UseNew("Start");
                Setting("FirstRun", "false");
                Setting("LicenseServer", "127.0.0.1");
                File.WriteAllText(licence, "<License><Feature name=\"MajorRel\">4</Feature><Signature>none</Signature></License>");
                try
                {
                    var answered = new List<string>();
                    Assert.False(Start(User(false, "Yes"), answered));
                    Assert.Equal(new[] { Popup(Languages.PopupMessages.Err_LicServ_Available), "StartDemoForm" }, answered);
                    Assert.Contains("StartTests.lic is not valid", File.ReadAllText(CleanStart.LogFile));
                }
                finally
                {
                    File.Delete(licence);
                }
            }
        }

        /// <summary>
        /// With the shipped settings (FirstRun) the start opens the database wizard after the
        /// licence gate; cancelling it ends the program and leaves the wizard for the next start.
        /// </summary>
        [Fact]
        public void FirstStartOpensTheDatabaseWizard()
        {
            using (new CleanStart())
            {
                Setting("FirstRun", "True");
                new DemoPeriodManager(DemoRecord, true).RecordFirstRunDate("test");

                var answered = new List<string>();
                Assert.False(Start(User(true, "Cancel"), answered));
                Assert.Equal(new[] { DaysLeft(30), "ConfigWizardDialog" }, answered);
                Assert.Equal("True", ToolManagerFile.GetConfigFileRecord(ToolManagerFile.ConfigFilePath(), "FirstRun"));
            }
        }
    }

    /// <summary>
    /// No demo period recorded (registry value and log) for the test; afterwards the record, the
    /// log and the settings the start reads are put back as they were.
    /// </summary>
    internal sealed class CleanStart : IDisposable
    {
        const string Key = @"Software\SystemDataService";

        public static string UserData => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "FendaVo");

        public static string LogFile => Path.Combine(UserData, "Log.txt");

        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        readonly Dictionary<string, string> settings = new Dictionary<string, string>();
        readonly string log;

        public CleanStart()
        {
            using (var key = Registry.CurrentUser.OpenSubKey(Key))
            {
                foreach (string name in key?.GetValueNames() ?? new string[0])
                    values[name] = key.GetValue(name);
            }
            foreach (string setting in new[] { "FirstRun", "LicenseServer", "DBDatabase" })
                settings[setting] = ToolManagerFile.GetConfigFileRecord(ToolManagerFile.ConfigFilePath(), setting);
            log = File.Exists(LogFile) ? File.ReadAllText(LogFile) : null;
            Clear();
        }

        void Clear()
        {
            Registry.CurrentUser.DeleteSubKeyTree(Key, false);
            LogManager.Flush();
            File.Delete(LogFile);
        }

        public void Dispose()
        {
            Clear();
            using (var key = Registry.CurrentUser.CreateSubKey(Key))
            {
                foreach (var value in values)
                    key.SetValue(value.Key, value.Value);
            }
            if (log != null)
                File.WriteAllText(LogFile, log);
            foreach (var setting in settings)
                ToolManagerFile.PutConfigFileRecord(ToolManagerFile.ConfigFilePath(), setting.Key, setting.Value);
        }
    }
}
