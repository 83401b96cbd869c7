using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using bribeTix;
using JalnoVia;
using JalnoVia.API;
using JalnoVia.Drawing;
using JalnoVia.Holders;
using JalnoVia.StandIn;
using Microsoft.Win32;
using ToolManager.Database;
using ToolManager.FileSystem;
using ToolManager.Windows;
using Xunit;
using ToolAPI = JalnoVia.PelveTo.API;

namespace ToolManager.Tests
{
    using Application = System.Windows.Forms.Application;
    using Tables = ToolManager.Database.Tables;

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
        /// Runs the action while answering the modal windows it opens: answer gets each new window
        /// and returns true when it answered it. Returns the names of the windows answered.
        /// </summary>
        static List<string> Answering(Func<Form, bool> answer, Action run)
        {
            var answered = new List<string>();
            var done = new HashSet<Form>();
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !done.Contains(f)).ToArray())
                {
                    if (answer(form))
                    {
                        done.Add(form);
                        answered.Add(form.GetType().Name);
                    }
                }
            };
            timer.Start();
            try
            {
                run();
            }
            finally
            {
                timer.Dispose();
            }
            return answered;
        }

        static bool IsMessageBox(Form form) => form.GetType().Name == "MessageBoxForm";

        static bool Press(Control root, string name)
        {
            ((Button)root.Controls.Find(name, true).Single()).PerformClick();
            return true;
        }

        static bool Close(Form form)
        {
            form.Close();
            return true;
        }

        static T Find<T>(Control root) where T : Control
        {
            return root as T ?? root.Controls.Cast<Control>().Select(Find<T>).FirstOrDefault(c => c != null);
        }

        /// <summary>
        /// Runs the plug-in's start as a user would: the demo period's agreement accepted (or
        /// declined), message boxes and the licence request closed. Returns Init_Plugin's result.
        /// </summary>
        static int InitPlugin(LantalinManagedPlugin plugin, bool acceptDemo, List<string> answered)
        {
            int result = 0;
            answered.AddRange(Answering(form =>
            {
                if (form is StartDemoForm)
                {
                    ((CheckBox)form.Controls.Find("checkBoxAccept", true)[0]).Checked = true;
                    return Press(form, acceptDemo ? "buttonOk" : "buttonNo");
                }
                return (form is TMiQLicenseRequestDialog || IsMessageBox(form)) && Close(form);
            }, () =>
            {
                string label = null;
                result = plugin.Init_Plugin(ref label);
            }));
            return result;
        }

        /// <summary>
        /// The plug-in started and one of its windows opened through the host, by command name.
        /// </summary>
        static Form Open(string command)
        {
            var plugin = LoadPlugin();
            Assert.Equal(1, InitPlugin(plugin, true, new List<string>()));
            var commands = ExampleHost.LoadCommands(plugin);
            var before = Application.OpenForms.Cast<Form>().ToList();
            Assert.Equal(1, plugin.Dispatch(commands.Single(c => HostPlugins.CommandName(c.command) == command).command));
            Application.DoEvents();
            return Application.OpenForms.Cast<Form>().Except(before).Single();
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
        [Fact]
        public void ToolLibraryImportsBrowsesExportsAndUpdatesThePartsTools()
        {
            var window = (TMiQ_Tool)Open("TMiQ_Tool");
            var toolControl = Find<TMiQToolManagementControl>(window);
            DataTable tools = SQLServerConnection.Connection.MyDataSet.Tables[Tables.Tools.TableName];

            // the part's two selected tools (flat end mill at 1, drill at 2) go into the database
            Answering(f => f is ImportToGroupDialog && Press(f, "buttonOK"), () => Press(window, "BtnImport"));
            Assert.Single(tools.Select("ToolTypeID = 1 AND GibbsToolID = 1"));
            DataRow drill = tools.Select("ToolTypeID = 6").Single();
            Assert.Equal(3.4, Convert.ToDouble(drill["Radius"]));

            // back to the mill tool types, the drill picker shows the drills only
            Press(window, "btnMillTools");
            Press(window.MillToolsCtrl, "btnDrill_MillTool");
            var grid = toolControl.ManagerDataGridView;
            Assert.Equal(new object[] { drill["ToolID"] }, grid.Rows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem)["ToolID"]));

            // the drill, removed from the part, is exported back to its position
            HostPart.Delete(2);
            grid.Rows[0].Selected = true;
            Press(window, "BtnExport");
            Assert.Equal(3.4, ToolAPI.GetMillTool(2).GetRad());

            // changed in the part and selected there, it updates its database row
            ToolAPI.GetMillTool(2).SetRad(3.5);
            HostPart.Select(2);
            grid.Rows[0].Selected = true;
            Assert.Equal(new[] { "MessageBoxForm" }, Answering(f => IsMessageBox(f) && Close(f), () => toolControl.GibbsMenu_Update_Click(null, null)));
            Assert.Equal(3.5, Convert.ToDouble(SQLServerConnection.Connection.MyDataSet.Tables[Tables.Tools.TableName].Select("ToolTypeID = 6").Single()["Radius"]));
            window.Close();
        }
        [Fact]
        public void ToolLibraryAddsAndEditsToolsAndExportsHoldersAndAttributes()
        {
            var window = (TMiQ_Tool)Open("TMiQ_Tool");
            var toolControl = Find<TMiQToolManagementControl>(window);
            var grid = toolControl.ManagerDataGridView;
            Answering(f => f is ImportToGroupDialog && Press(f, "buttonOK"), () => Press(window, "BtnImport"));

            // add: a new tool of the selected tool's type, named and saved in the tool editor
            grid.ClearSelection();
            grid.Rows.Cast<DataGridViewRow>().First(r => ((DataRowView)r.DataBoundItem)["ToolTypeID"].Equals(6)).Selected = true;
            var before = Application.OpenForms.Cast<Form>().ToList();
            toolControl.ActionMenu_Add_Click(null, EventArgs.Empty);
            var editor = (ToolDefForm)Application.OpenForms.Cast<Form>().Except(before).Single();
            editor.Controls.Find("txtToolName", true).Single().Text = "Drill 8.5";
            Press(editor, "btnUpdate");
            editor.Close();

            // edit: among the drills, the new tool opened by double-click, renamed and saved
            Press(window, "btnMillTools");
            Press(window.MillToolsCtrl, "btnDrill_MillTool");
            grid.ClearSelection();
            var added = grid.Rows.Cast<DataGridViewRow>().Single(r => ((DataRowView)r.DataBoundItem)["Name"].Equals("Drill 8.5"));
            added.Selected = true;
            before = Application.OpenForms.Cast<Form>().ToList();
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, added.Index) });
            editor = (ToolDefForm)Application.OpenForms.Cast<Form>().Except(before).Single();
            editor.Controls.Find("txtToolName", true).Single().Text = "Drill 8.6";
            Press(editor, "btnUpdate");
            SQLServerConnection.InitConnection();
            DataRow saved = SQLServerConnection.Connection.MyDataSet.Tables[Tables.Tools.TableName].Select("Name = 'Drill 8.6'").Single();
            Assert.Equal(6, Convert.ToInt32(saved["ToolTypeID"]));

            // the holder of the part's ball end mill comes into the holder list and goes onto tool 1
            string holderFile = Path.Combine(Path.GetTempPath(), "plugin-holder.x_t");
            File.WriteAllText(holderFile, "holder solid");
            new Holder { File = holderFile, Name = "HSK63" }.attachToTool(3, new Point3D(0, 0, 0));
            HostPart.Select(3);
            Press(window, "btnHolders");
            Answering(f =>
            {
                if (!(f is HolderDialog))
                    return false;
                f.Controls.Find("NameTextBox", true).Single().Text = "HSK63 collet";
                return Press(f, "DialogOkButton");
            }, () => Press(window, "BtnImport"));
            var holders = Find<TMiQHolderManagementControl>(window).ManagerDataGridView;
            holders.ClearSelection();
            holders.Rows.Cast<DataGridViewRow>().Single(r => ((DataRowView)r.DataBoundItem)["Name"].Equals("HSK63 collet")).Selected = true;
            HostPart.Select(1);
            Assert.False(new Holder().supportedToolHolder(1));
            Press(window, "BtnExport");
            Assert.True(new Holder().supportedToolHolder(1));

            // a tool attribute defined in the part and a list of them on the tool
            Type attributes = typeof(ToolDefForm).Assembly.GetType("bribeTix.ToolAttributes");
            attributes.GetMethod("AddAttributeToTool").Invoke(null, new object[] { 1, "TMiQ_ID", 7 });
            int id = 0;
            Assert.Equal(0, GCAPI.gc_GetPartAttDef("TMiQ_ID", ref id));
            var args = new object[] { 1, IntPtr.Zero };
            Assert.Equal(0, attributes.GetMethod("gc_GetToolAttList").Invoke(null, args));
            Assert.NotEqual(IntPtr.Zero, args[1]);
            window.Close();
        }
    }
}
