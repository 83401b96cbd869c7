using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using bribeTix;
using JalnoVia.API;
using JalnoVia.StandIn;
using Microsoft.Win32;
using ToolManager.FileSystem;
using ToolManager.Windows;
using Xunit;

namespace ToolManager.Tests
{
    using Application = System.Windows.Forms.Application;

    /// <summary>
    /// The CAM plug-in through the example host and the host stand-in: its start and licence gate,
    /// its commands and the windows they open.
    /// </summary>
    public class PluginTests
    {
        /// <summary>
        /// A fresh database the program's settings name (no first-run wizard) and the example
        /// host's part, then the plug-in loaded by the example host.
        /// </summary>
        static LantalinManagedPlugin LoadPlugin()
        {
            TestDatabase.UseNew("Plugin");
            ToolManagerFile.PutConfigFileRecord(ToolManagerFile.ConfigFilePath(), "FirstRun", "false");
            HostExports.Install();
            ExampleHost.OpenPart();
            return ExampleHost.LoadPlugin(typeof(TMiQ_Tool).Assembly.Location);
        }

        /// <summary>
        /// Runs the plug-in's start, answering its dialogs as a user would: the demo period's
        /// agreement accepted (or declined), message boxes and the licence request closed. Returns
        /// Init_Plugin's result and the names of the windows answered.
        /// </summary>
        static int InitPlugin(LantalinManagedPlugin plugin, bool acceptDemo, List<string> answered)
        {
            var done = new HashSet<Form>();
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !done.Contains(f)).ToArray())
                {
                    if (form is StartDemoForm)
                    {
                        ((CheckBox)form.Controls.Find("checkBoxAccept", true)[0]).Checked = true;
                        ((Button)form.Controls.Find(acceptDemo ? "buttonOk" : "buttonNo", true)[0]).PerformClick();
                    }
                    else if (form is TMiQLicenseRequestDialog || form.GetType().Name == "MessageBoxForm")
                        form.Close();
                    else
                        continue;
                    done.Add(form);
                    answered.Add(form.GetType().Name);
                }
            };
            timer.Start();
            try
            {
                string label = null;
                return plugin.Init_Plugin(ref label);
            }
            finally
            {
                timer.Dispose();
            }
        }

        [Fact]
        public void PluginLoadsRegistersAndDispatchesItsCommands()
        {
            var plugin = LoadPlugin();
            Assert.Equal(1, InitPlugin(plugin, true, new List<string>()));

            var commands = ExampleHost.LoadCommands(plugin);
            Assert.Equal(new[] { "TMiQ_Tool", "TMiQ_Fixtures", "TMiQ_Suppliers" }, commands.Select(c => HostPlugins.CommandName(c.command)));
            Assert.All(commands, c => Assert.False(string.IsNullOrEmpty(c.label)));

            foreach (var command in commands)
            {
                var before = Application.OpenForms.Cast<Form>().ToList();
                Assert.Equal(1, plugin.Dispatch(command.command));
                Application.DoEvents();
                Form opened = Application.OpenForms.Cast<Form>().Except(before).Single();
                Assert.Equal(HostPlugins.CommandName(command.command), opened.GetType().Name);
                Assert.Contains(opened.Name, HostExports.ManagedWindows());
                opened.Close();
            }
            Assert.Equal(0, plugin.Dispatch(-1));
            plugin.Unload(0);
        }

        /// <summary>
        /// Without a licence (the verifier accepts no file) and with the demo period over, the
        /// plug-in does not start: the expiry notice and the plug-in's licence request are shown
        /// and no command opens a window.
        /// </summary>
        [Fact]
        public void PluginStaysClosedWhenTheDemoPeriodIsOver()
        {
            var plugin = LoadPlugin();
            using (var key = Registry.CurrentUser.CreateSubKey(@"Software\SystemDataService"))
            {
                object saved = key.GetValue("PluginInfo");
                // a first-run date 31 days back, stored as the program stores it
                key.SetValue("PluginInfo", Convert.ToBase64String(ProtectedData.Protect(
                    Encoding.UTF8.GetBytes(DateTime.Now.AddDays(-31).ToString("o")), null, DataProtectionScope.CurrentUser)));
                try
                {
                    var answered = new List<string>();
                    Assert.Equal(0, InitPlugin(plugin, true, answered));
                    Assert.Equal(new[] { "MessageBoxForm", "TMiQLicenseRequestDialog" }, answered);

                    var command = ExampleHost.LoadCommands(plugin).First();
                    int open = Application.OpenForms.Count;
                    Assert.Equal(0, plugin.Dispatch(command.command));
                    Assert.Equal(open, Application.OpenForms.Count);
                }
                finally
                {
                    if (saved == null)
                        key.DeleteValue("PluginInfo");
                    else
                        key.SetValue("PluginInfo", saved);
                }
            }
        }
    }
}
