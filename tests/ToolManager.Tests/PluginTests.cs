using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;
using System.Windows.Forms;
using bribeTix;
using JalnoVia;
using JalnoVia.API;
using JalnoVia.Drawing;
using JalnoVia.Holders;
using JalnoVia.Solids;
using JalnoVia.StandIn;
using Microsoft.Win32;
using ToolManager.Database;
using ToolManager.FileSystem;
using ToolManager.GTC;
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

        static bool Select(Control root, string name, object value)
        {
            ((ComboBox)root.Controls.Find(name, true).Single()).SelectedValue = value;
            return true;
        }

        static T Find<T>(Control root) where T : Control
        {
            return root as T ?? root.Controls.Cast<Control>().Select(Find<T>).FirstOrDefault(c => c != null);
        }

        /// <summary>
        /// The plug-in's tool window over the sample database restored, on the Fin EMILL tile.
        /// </summary>
        static TMiQ_Tool SampleToolWindow()
        {
            Open("TMiQ_Tool").Close();
            TestDatabase.RestoreSample();
            SQLServerConnection.InitConnection();
            var window = new TMiQ_Tool();
            window.Show();
            Press(window, "btnMillTools");
            Press(window.MillToolsCtrl, "btnFinEmill_MillTool");
            return window;
        }

        /// <summary>The grid's row of the tool named name, selected alone.</summary>
        static DataGridViewRow SelectTool(DataGridView grid, string name)
        {
            grid.ClearSelection();
            var found = grid.Rows.Cast<DataGridViewRow>().Single(r => ((DataRowView)r.DataBoundItem)["Name"].Equals(name));
            found.Selected = true;
            return found;
        }

        /// <summary>
        /// Runs the plug-in's start as a user would: the demo period's agreement accepted, message
        /// boxes and the licence request closed. Returns Init_Plugin's result.
        /// </summary>
        static int InitPlugin(LantalinManagedPlugin plugin, List<string> answered)
        {
            int result = 0;
            answered.AddRange(Answering(form =>
            {
                if (form is StartDemoForm)
                {
                    ((CheckBox)form.Controls.Find("checkBoxAccept", true)[0]).Checked = true;
                    return Press(form, "buttonOk");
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
            Assert.Equal(1, InitPlugin(plugin, new List<string>()));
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
            Assert.Equal(1, InitPlugin(plugin, new List<string>()));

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
                    Assert.Equal(0, InitPlugin(plugin, answered));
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

        /// <summary>
        /// "Add Tool" in the position-occupied dialog: the exported tool goes after the part's
        /// last tool, which stays.
        /// </summary>
        [Fact]
        public void ToolLibraryExportAddsTheToolAfterThePartsLastTool()
        {
            var window = (TMiQ_Tool)Open("TMiQ_Tool");
            Answering(f => f is ImportToGroupDialog && Press(f, "buttonOK"), () => Press(window, "BtnImport"));
            var grid = Find<TMiQToolManagementControl>(window).ManagerDataGridView;
            grid.ClearSelection();
            grid.Rows.Cast<DataGridViewRow>().Single(r => ((DataRowView)r.DataBoundItem)["ToolTypeID"].Equals(6)).Selected = true;
            Answering(f =>
            {
                if (!(f is GibbsToolExportConflictDialog))
                    return false;
                ((RadioButton)f.Controls.Find("AddRadioButton", true).Single()).Checked = true;
                return Press(f, "DialogOkButton");
            }, () => Press(window, "BtnExport"));
            Assert.Equal(new[] { 1, 2, 3, 4 }, HostPart.Cells());
            Assert.Equal(3.0, ToolAPI.GetMillTool(3).GetRad());
            Assert.Equal(3.4, ToolAPI.GetMillTool(4).GetRad());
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
            editor.Controls.Find("txtMthDrillDia", true).Single().Text = "8.5";
            Press(editor, "btnUpdate");
            // its diameter is stored as the radius the database computes it from
            Assert.Equal(4.25, Convert.ToDouble(SQLServerConnection.Connection.GetDataTable("SELECT Radius FROM MillTools WHERE ToolID = " + editor.Row["ToolID"]).Rows[0][0]));
            editor.Close();

            // edit: among the drills, the new tool opened by double-click, renamed and saved
            Press(window, "btnMillTools");
            Press(window.MillToolsCtrl, "btnDrill_MillTool");
            grid.ClearSelection();
            var added = grid.Rows.Cast<DataGridViewRow>().Single(r => ((DataRowView)r.DataBoundItem)["Name"].Equals("Drill 8.5"));
            added.Selected = true;
            int drillId = Convert.ToInt32(((DataRowView)added.DataBoundItem)["ToolID"]);
            SampleTools.AddStock("Cabinet 1", drillId, 5);
            before = Application.OpenForms.Cast<Form>().ToList();
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, added.Index) });
            editor = (ToolDefForm)Application.OpenForms.Cast<Form>().Except(before).Single();
            // its stock: a quantity typed into the Inventory grid and committed with Enter
            TabPage logistics = (TabPage)editor.Controls.Find("LogisticsTab", true).Single();
            ((TabControl)logistics.Parent).SelectedTab = logistics;
            var stocks = (DataGridView)editor.Controls.Find("dgvStocks", true).Single();
            stocks.CurrentCell = stocks.Rows[0].Cells["Quantity"];
            stocks.BeginEdit(true);
            stocks.EditingControl.Text = "4";
            typeof(Control).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(stocks.EditingControl, new object[] { Keys.Enter });
            Application.DoEvents();
            Assert.Equal(4, Convert.ToInt32(stocks.Rows[0].Cells["Quantity"].Value));
            Assert.Equal(4, Convert.ToInt32(SQLServerConnection.Connection.MyDataSet.Tables[tmSQL.StocksTools.TableName].Select("ToolID = " + drillId).Single()["Quantity"]));
            editor.Controls.Find("txtToolName", true).Single().Text = "Drill 8.6";
            Press(editor, "btnUpdate");
            SQLServerConnection.InitConnection();
            DataRow saved = SQLServerConnection.Connection.MyDataSet.Tables[Tables.Tools.TableName].Select("Name = 'Drill 8.6'").Single();
            Assert.Equal(6, Convert.ToInt32(saved["ToolTypeID"]));
            // New linked the tool to All and gave it a shank of its own
            Assert.Single(SQLServerConnection.Connection.MyDataSet.Tables[Tables.ToolsToolFavorites.TableName].Select("ToolFavoriteID = 0 AND ToolID = " + saved["ToolID"]));
            Assert.Single(SQLServerConnection.Connection.MyDataSet.Tables[Tables.Tools.TableName].Select("MillToolShankID = " + saved["MillToolShankID"]));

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
            // tool 1 uses an ID of its own, other than its position
            ToolAPI.GetMillTool(1).SetID(41);
            ToolAPI.GetMillTool(1).SetUseID(true);
            Assert.False(new Holder().supportedToolHolder(1));
            Press(window, "BtnExport");
            Assert.True(new Holder().supportedToolHolder(1));
            SQLServerConnection.InitConnection();
            Assert.Single(SQLServerConnection.Connection.MyDataSet.Tables[Tables.Holders.TableName].Select("Name = 'HSK63 collet'"));

            // a tool attribute defined in the part and a list of them on the tool
            Type attributes = typeof(ToolDefForm).Assembly.GetType("bribeTix.ToolAttributes");
            attributes.GetMethod("AddAttributeToTool").Invoke(null, new object[] { 2, "TMiQ_ID", 7 });
            int id = 0;
            Assert.Equal(0, GCAPI.gc_GetPartAttDef("TMiQ_ID", ref id));
            var args = new object[] { 2, IntPtr.Zero };
            Assert.Equal(0, attributes.GetMethod("gc_GetToolAttList").Invoke(null, args));
            Assert.NotEqual(IntPtr.Zero, args[1]);
            window.Close();
        }

        /// <summary>
        /// Cancel in the sample's tool editor: an edit cancelled is not stored by the editor's next
        /// load, and a New cancelled leaves no tool, link or shank.
        /// </summary>
        [Fact]
        public void ToolEditorCancelLeavesTheToolAsItWasAndNewCancelledAddsNoTool()
        {
            var window = SampleToolWindow();
            var toolControl = Find<TMiQToolManagementControl>(window);
            var grid = toolControl.ManagerDataGridView;
            Select(window, "favoriteComboBox", 0);
            Action openTurning = () => typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, SelectTool(grid, "Turning insert CNMG 120408").Index) });
            Func<ToolDefForm> editor = () => Application.OpenForms.OfType<ToolDefForm>().Single();

            // the sample's insert is face up: unticked and cancelled, ticked when opened again
            openTurning();
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(editor().Controls.Find("chkInsertFaceUp", true).Single(), new object[] { EventArgs.Empty });
            Press(editor(), "btnCancel");
            openTurning();
            Assert.True(((CheckBox)editor().Controls.Find("chkInsertFaceUp", true).Single()).Checked);
            editor().Close();
            // New (a copy of the ball end mill's shank, linked to All), cancelled
            SelectTool(grid, "Ball end mill D6");
            toolControl.ActionMenu_Add_Click(null, EventArgs.Empty);
            Press(editor(), "btnCancel");
            window.Close();

            SQLServerConnection.InitConnection();
            DataSet data = SQLServerConnection.Connection.MyDataSet;
            Assert.True((bool)data.Tables[Tables.Tools.TableName].Select("Name = 'Turning insert CNMG 120408'").Single()["FaceUp"]);
            Assert.Equal(new[] { 6, 5, 6 }, new[] { data.Tables[Tables.Tools.TableName].Rows.Count, data.Tables[Tables.MillToolShanks.TableName].Rows.Count, data.Tables[Tables.ToolsToolFavorites.TableName].Select("ToolFavoriteID = 0").Length });
        }

        [Fact]
        public void ToolLibrarySwitchedFromTwoSelectedToolsToATypeWithoutToolsShowsAnEmptyList()
        {
            var window = (TMiQ_Tool)Open("TMiQ_Tool");
            Answering(f => f is ImportToGroupDialog && Press(f, "buttonOK"), () => Press(window, "BtnImport"));
            var grid = Find<TMiQToolManagementControl>(window).ManagerDataGridView;
            grid.SelectAll();
            Assert.Equal(2, grid.SelectedRows.Count);

            Press(window, "btnMillTools");
            Press(window.MillToolsCtrl, "btnLollipopEmill_MillTool");
            Assert.Equal(0, grid.RowCount);
            window.Close();
        }

        /// <summary>
        /// Right-click Duplicate and Delete in the sample's tool library, after a type tile and
        /// then All chosen in the group box: both are stored when the action ends, the copy has a
        /// shank of its own and is linked to All only, and the list shows All's tools.
        /// </summary>
        [Fact]
        public void ToolLibraryDuplicateAndDeleteAreStoredAndTheListShowsTheChosenGroup()
        {
            var window = SampleToolWindow();
            var toolControl = Find<TMiQToolManagementControl>(window);
            var grid = toolControl.ManagerDataGridView;
            Select(window, "favoriteComboBox", 0);
            Func<string, DataRowView> select = name => (DataRowView)SelectTool(grid, name).DataBoundItem;
            object ballShank = select("Ball end mill D6")["MillToolShankID"];
            toolControl.ActionMenu_Duplicate_Click(null, EventArgs.Empty);
            object drillShank = select("Drill D8.5")["MillToolShankID"];
            Answering(f => f is DeleteDialog && Press(f, "DeleteButton"), () => toolControl.ActionMenu_Delete_Click(null, EventArgs.Empty));
            // All's tools: the sample's six less the drill, with the copy
            Assert.Equal(6, grid.RowCount);
            Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => ((DataRowView)r.DataBoundItem)["Name"].Equals("Drill D8.5"));
            window.Close();

            SQLServerConnection.InitConnection();
            DataSet data = SQLServerConnection.Connection.MyDataSet;
            Assert.Empty(data.Tables[Tables.Tools.TableName].Select("Name = 'Drill D8.5'"));
            Assert.Null(data.Tables[Tables.MillToolShanks.TableName].Rows.Find(drillShank));
            DataRow copy = data.Tables[Tables.Tools.TableName].Select("Name LIKE 'Ball end mill D6_*'").Single();
            Assert.NotEqual(ballShank, copy["MillToolShankID"]);
            Assert.Equal(3.0, Convert.ToDouble(data.Tables[Tables.MillToolShanks.TableName].Rows.Find(copy["MillToolShankID"])["Radius"]));
            Assert.Equal(new[] { 0 }, data.Tables[Tables.ToolsToolFavorites.TableName].Select("ToolID = " + copy["ToolID"]).Select(r => Convert.ToInt32(r["ToolFavoriteID"])));
        }

        /// <summary>
        /// Skip in the delete dialog of the holder list keeps a holder that tools use, without
        /// asking to take it off them.
        /// </summary>
        [Fact]
        public void HolderSkippedInTheDeleteDialogIsKept()
        {
            var window = SampleToolWindow();
            Press(window, "btnHolders");
            var holders = Find<TMiQHolderManagementControl>(window);
            SelectTool(holders.ManagerDataGridView, "ER32 collet chuck");
            // a question to take the holder off its tools would be answered Yes
            Assert.Equal(new[] { "DeleteDialog" }, Answering(f =>
            {
                if (IsMessageBox(f))
                    f.Controls.OfType<Button>().Single(b => b.Text == "Yes").PerformClick();
                return IsMessageBox(f) || f is DeleteDialog && Press(f, "SkipButton");
            }, () => holders.ActionMenu_Delete_Click(null, EventArgs.Empty)));
            window.Close();
            SQLServerConnection.InitConnection();
            Assert.Single(SQLServerConnection.Connection.MyDataSet.Tables[Tables.Holders.TableName].Select("Name = 'ER32 collet chuck'"));
        }

        /// <summary>
        /// Moving the selection in the holder list from one holder with a picture to another
        /// disposes the picture shown before.
        /// </summary>
        [Fact]
        public void HolderListDisposesThePictureItShowedBeforeTheSelectionMoved()
        {
            var window = SampleToolWindow();
            Press(window, "btnHolders");
            var holders = Find<TMiQHolderManagementControl>(window);
            var grid = holders.ManagerDataGridView;
            string folder = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.PicturePath);
            Directory.CreateDirectory(folder);
            foreach (DataGridViewRow row in grid.Rows.Cast<DataGridViewRow>().Take(2))
            {
                using (var bitmap = new System.Drawing.Bitmap(16, 16))
                {
                    bitmap.Save(Path.Combine(folder, "holder" + row.Index + ".png"), System.Drawing.Imaging.ImageFormat.Png);
                }
                ((DataRowView)row.DataBoundItem).Row["Picture"] = "holder" + row.Index + ".png";
            }
            var preview = (PictureBox)holders.Controls.Find("SelectedItemPicture", true).Single();
            grid.ClearSelection();
            grid.Rows[0].Selected = true;
            System.Drawing.Image shown = preview.BackgroundImage;
            Assert.Equal(16, shown.Width);
            grid.ClearSelection();
            grid.Rows[1].Selected = true;
            Assert.NotSame(shown, preview.BackgroundImage);
            // a disposed image has no size any more
            Assert.Throws<ArgumentException>(() => shown.Width);
            window.Close();
        }

        /// <summary>
        /// The tool window and the Fixtures window open together, as the CAM host opens them: a
        /// fixture group chosen in the Fixtures window leaves the tool list on its tile, also after
        /// a Duplicate.
        /// </summary>
        [Fact]
        public void ToolLibraryListKeepsItsTileWhenTheFixturesWindowChoosesAGroup()
        {
            var window = SampleToolWindow();
            var fixtures = new TMiQ_Fixtures();
            fixtures.Show();
            var toolControl = Find<TMiQToolManagementControl>(window);
            var grid = toolControl.ManagerDataGridView;
            Select(fixtures, "favoriteComboBox", 1);
            grid.Rows[0].Selected = true;
            toolControl.ActionMenu_Duplicate_Click(null, EventArgs.Empty);
            // the Fin EMILL tile's tools: the sample's finish end mill and its copy
            Assert.Equal(2, grid.RowCount);
            Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(1, Convert.ToInt32(((DataRowView)r.DataBoundItem)["ToolTypeID"])));
            fixtures.Close();
            window.Close();
        }

        /// <summary>
        /// Export of a tool without a Tool ID opens its Tool Details (once loaded and its message
        /// answered): Cancel, focused and pressed, closes it with the ID still 0 and no check; OK
        /// stores the ID entered.
        /// </summary>
        [Fact]
        public void ToolDetailsOpenedByExportStoresItsEditOnOkAndClosesOnCancel()
        {
            var window = (TMiQ_Tool)Open("TMiQ_Tool");
            SampleTools.AddMillTool("End mill D10", Convert.ToInt32(SampleTools.AddSupplier("Acme")["SupplierID"]));
            Press(window, "btnMillTools");
            Press(window.MillToolsCtrl, "btnFinEmill_MillTool");
            Find<TMiQToolManagementControl>(window).ManagerDataGridView.Rows[0].Selected = true;

            // no Tool ID check after Cancel: the last window answered is the dialog
            var answered = Answering(f =>
            {
                if (!(f is ToolDialog) || !f.Enabled)
                    return IsMessageBox(f) && Close(f);
                var cancel = (Button)f.Controls.Find("DialogCancelButton", true).Single();
                f.BeginInvoke((Action)(() =>
                {
                    cancel.Focus();
                    cancel.PerformClick();
                }));
                return true;
            }, () => Press(window, "BtnExport"));
            Assert.Equal("ToolDialog", answered.Last());

            Answering(f =>
            {
                if (!(f is ToolDialog) || !f.Enabled)
                    return IsMessageBox(f) && Close(f);
                f.Controls.Find("ToolIdTextBox", true).Single().Text = "7";
                return Press(f, "DialogOkButton");
            }, () => Press(window, "BtnExport"));
            SQLServerConnection.InitConnection();
            Assert.Equal(7, Convert.ToInt32(SQLServerConnection.Connection.MyDataSet.Tables[Tables.Tools.TableName].Select("Name = 'End mill D10'").Single()["GibbsToolID"]));
            window.Close();
        }

        [Fact]
        public void FixturesWindowImportsSolidsAndExportsFixturesAndAssembliesToThePart()
        {
            var window = (TMiQ_Fixtures)Open("TMiQ_Fixtures");
            Solid.Clear();
            Solid.Select(Solid.Add("Vise jaw", ""));

            // the part's selected solid becomes a fixture, with its offset and picture
            Answering(f =>
            {
                if (!(f is FixtureDialog))
                    return false;
                f.Controls.Find("OffsetZTextBox", true).Single().Text = "12.5";
                return Press(f, "DialogOkButton");
            }, () => Press(window, "BtnImport"));
            SQLServerConnection.InitConnection();
            DataRow fixture = SQLServerConnection.Connection.MyDataSet.Tables[Tables.Fixtures.TableName].Select("Name = 'Vise jaw'").Single();
            Assert.Equal("Vise jaw.x_t", fixture["File"]);
            Assert.Equal(12.5, Convert.ToDouble(fixture["Z-Offset"]));
            Assert.True(File.Exists(Path.Combine(ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.PicturePath), fixture["Picture"].ToString())));

            // with its solid file in the fixture folder, the fixture goes back into the part at its offset
            File.WriteAllText(Path.Combine(ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.FixturePath), "Vise jaw.x_t"), "solid");
            var fixtures = Find<TMiQFixtureManagementControl>(window);
            int width = fixtures.ManagerDataGridView.Columns["X-Offset"].Width = fixtures.ManagerDataGridView.Columns["X-Offset"].Width == 130 ? 100 : 130;
            fixtures.UpdateTable();
            // laid out again after the import, the offset column is shown with the width set in the list (other than the stored one)
            Assert.Equal(new object[] { true, width }, new object[] { fixtures.ManagerDataGridView.Columns["X-Offset"].Visible, fixtures.ManagerDataGridView.Columns["X-Offset"].Width });
            fixtures.ManagerDataGridView.Rows[0].Selected = true;
            Press(window, "BtnExport");
            Assert.Equal(12.5, Solid.All().Last().Position.Z);

            // an assembly of that fixture, named, given its component and exported
            var tabs = (TabControl)window.Controls.Find("tabCtrlFixtures", true).Single();
            tabs.SelectedIndex = 1;
            Answering(f =>
            {
                if (!(f is FixtAssyNameDlg))
                    return false;
                f.Controls.Find("NameTextBox", true).Single().Text = "Vise";
                return Press(f, "SaveButton");
            }, () => Press(window, "BtnImport"));
            var assemblies = Find<TMiQFixtureAssyMgmtControl>(window).ManagerDataGridView;
            assemblies.ClearSelection();
            assemblies.Rows[assemblies.RowCount - 1].Selected = true;
            Answering(f => f is FixtureAssemblyDialog && Press(f, "AddButton") && Press(f, "DialogOkButton"),
                () => typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(assemblies, new object[] { new DataGridViewCellEventArgs(0, assemblies.RowCount - 1) }));
            int solids = Solid.All().Length;
            Press(window, "BtnExport");
            Assert.Equal(solids + 1, Solid.All().Length);
            SQLServerConnection.InitConnection();
            Assert.Single(SQLServerConnection.Connection.MyDataSet.Tables[Tables.FixtureAssemblyList.TableName].Rows);
            window.Close();
        }

        [Fact]
        public void SuppliersWindowAddsAndEditsSuppliers()
        {
            var window = (TMiQ_Suppliers)Open("TMiQ_Suppliers");
            var suppliers = Find<TMiQSupplierManagementControl>(window);
            Func<string, Func<Form, bool>> supplierCity = city => f =>
            {
                if (!(f is SupplierDialog))
                    return false;
                f.Controls.Find("NameTextBox", true).Single().Text = "Sandvik";
                f.Controls.Find("CityTextBox", true).Single().Text = city;
                return Press(f, "DialogOkButton");
            };

            Answering(supplierCity("Sandviken"), () => suppliers.ActionMenu_Add_Click(null, EventArgs.Empty));
            var grid = suppliers.ManagerDataGridView;
            var added = grid.Rows.Cast<DataGridViewRow>().Single(r => ((DataRowView)r.DataBoundItem)["Name"].Equals("Sandvik"));
            grid.ClearSelection();
            added.Selected = true;
            Answering(supplierCity("Stockholm"), () => typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, added.Index) }));

            SQLServerConnection.InitConnection();
            Assert.Equal("Stockholm", SQLServerConnection.Connection.MyDataSet.Tables[Tables.Supplier.TableName].Select("Name = 'Sandvik'").Single()["City"]);
            window.Close();
        }

        [Fact]
        public void SuppliersWindowAddsASupplierFromTheRightClickMenu()
        {
            var window = (TMiQ_Suppliers)Open("TMiQ_Suppliers");
            var suppliers = Find<TMiQSupplierManagementControl>(window);
            SampleTools.AddSupplier("Walter");
            suppliers.UpdateTable();
            var grid = suppliers.ManagerDataGridView;

            // a right click on the supplier's row, as the window system delivers it (button down
            // and up)
            var wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            var cell = grid.GetCellDisplayRectangle(1, 0, false);
            IntPtr at = (IntPtr)((cell.Y + 5) << 16 | (cell.X + 5));
            wndProc.Invoke(grid, new object[] { Message.Create(grid.Handle, 0x204, (IntPtr)2, at) });
            wndProc.Invoke(grid, new object[] { Message.Create(grid.Handle, 0x205, IntPtr.Zero, at) });
            var menu = grid.ContextMenuStrip;
            Assert.True(menu.Visible);

            Answering(f =>
            {
                if (!(f is SupplierDialog))
                    return false;
                f.Controls.Find("NameTextBox", true).Single().Text = "Sandvik";
                return Press(f, "DialogOkButton");
            }, () => menu.Items[0].PerformClick());
            SQLServerConnection.InitConnection();
            Assert.Single(SQLServerConnection.Connection.MyDataSet.Tables[Tables.Supplier.TableName].Select("Name = 'Sandvik'"));
            window.Close();
        }

        /// <summary>
        /// The Suppliers window beside the tool window, as the CAM host opens them: a supplier is
        /// deleted while a tool deleted before a Cancel in the tool window is not yet stored. Its
        /// tools are kept and moved to supplier 0.
        /// </summary>
        [Fact]
        public void SuppliersWindowDeletesASupplierWhileAToolDeletedBesideIsNotYetStored()
        {
            var window = SampleToolWindow();
            var toolControl = Find<TMiQToolManagementControl>(window);
            var grid = toolControl.ManagerDataGridView;
            Select(window, "favoriteComboBox", 0);
            // two tools selected: the first one asked is deleted, Cancel on the second
            SelectTool(grid, "Turning insert CNMG 120408");
            grid.Rows.Cast<DataGridViewRow>().Single(r => ((DataRowView)r.DataBoundItem)["Name"].Equals("Ball probe D4")).Selected = true;
            int asked = 0;
            Answering(f => f is DeleteDialog && Press(f, asked++ == 0 ? "DeleteButton" : "DialogCancelButton"), () => toolControl.ActionMenu_Delete_Click(null, EventArgs.Empty));

            var suppliers = new TMiQ_Suppliers();
            suppliers.Show();
            var supplierControl = Find<TMiQSupplierManagementControl>(suppliers);
            SelectTool(supplierControl.ManagerDataGridView, "Sample Tools Ltd.");
            Answering(f => f is DeleteDialog && Press(f, "DeleteButton"), () => supplierControl.ActionMenu_Delete_Click(null, EventArgs.Empty));
            suppliers.Close();
            window.Close();
            SQLServerConnection.InitConnection();
            Assert.Empty(SQLServerConnection.Connection.MyDataSet.Tables[Tables.Supplier.TableName].Select("Name = 'Sample Tools Ltd.'"));
            Assert.Equal(0, SQLServerConnection.Connection.MyDataSet.Tables[Tables.Tools.TableName].Select("Name = 'Drill D8.5'").Single()["SupplierID"]);
        }

        /// <summary>
        /// Ids of the running report programs (Mono runs them as mono processes: found by their
        /// command line).
        /// </summary>
        static int[] ReportPrograms()
        {
            return Directory.GetDirectories("/proc").Select(Path.GetFileName).Where(d => d.All(char.IsDigit)).Where(d =>
            {
                try
                {
                    return File.ReadAllText("/proc/" + d + "/cmdline").Contains("TMiQToolReport.exe");
                }
                catch (IOException)
                {
                    return false;
                }
            }).Select(int.Parse).ToArray();
        }

        [Fact]
        public void ReportButtonWritesTheReportInfoAndStartsTheReportProgram()
        {
            var window = (TMiQ_Tool)Open("TMiQ_Tool");
            Answering(f => f is ImportToGroupDialog && Press(f, "buttonOK"), () => Press(window, "BtnImport"));
            var grid = Find<TMiQToolManagementControl>(window).ManagerDataGridView;
            grid.ClearSelection();
            var drill = grid.Rows.Cast<DataGridViewRow>().Single(r => ((DataRowView)r.DataBoundItem)["ToolTypeID"].Equals(6));
            drill.Selected = true;

            string info = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "FendaVo", "ToolReportInfo.xml");
            File.Delete(info);
            var running = ReportPrograms();
            // a failure to start it would show a message box: closed, the check below fails
            Answering(f => IsMessageBox(f) && Close(f), () => Press(window, "btnReport"));

            // the part, its stock and machine, and the selected tool
            XElement report = XElement.Load(info);
            Assert.Equal("3-Axis VMC", report.Element("MachineName").Value);
            Assert.Equal("Cuboid", report.Element("StockType").Value);
            Assert.Equal("Aluminum", report.Element("PartMatl").Value);
            Assert.Equal("ExamplePart", report.Element("PartName").Value);
            Assert.Equal("Metric", report.Element("PartUnits").Value);
            Assert.Equal("60", report.Element("Width").Value);
            Assert.Equal(new[] { ((DataRowView)drill.DataBoundItem)["ToolID"].ToString() }, report.Element("ToolIDs").Elements("ToolID").Select(e => e.Value));

            // the report program from the install folder is running
            int[] started = new int[0];
            for (int i = 0; i < 50 && started.Length == 0; i++)
            {
                System.Threading.Thread.Sleep(100);
                started = ReportPrograms().Except(running).ToArray();
            }
            Assert.NotEmpty(started);
            foreach (int id in started)
                System.Diagnostics.Process.GetProcessById(id).Kill();
            window.Close();
        }

        static IEnumerable<Control> All(Control root)
        {
            return root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        /// <summary>
        /// Answers the open-file dialog (Mono's) with a file, as a user typing its name.
        /// </summary>
        static bool OpenFile(Form form, string path)
        {
            if (form.GetType().Name != "DialogForm")
                return false;
            All(form).OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle != ComboBoxStyle.DropDownList).Text = path;
            All(form).OfType<Button>().Single(b => b.Text == "Open").PerformClick();
            return true;
        }

        static string Zip(string name, params string[] entries)
        {
            string zip = Path.Combine(Path.GetTempPath(), "plugin-" + Guid.NewGuid().ToString("N").Substring(0, 8), name);
            Directory.CreateDirectory(Path.GetDirectoryName(zip));
            using (var archive = ZipFile.Open(zip, ZipArchiveMode.Create))
                for (int i = 0; i < entries.Length; i += 2)
                    using (var stream = archive.CreateEntry(entries[i]).Open())
                    {
                        byte[] data = entries[i + 1] == null ? Png() : Encoding.GetEncoding("ISO-8859-1").GetBytes(entries[i + 1]);
                        stream.Write(data, 0, data.Length);
                    }
            return zip;
        }

        static byte[] Png()
        {
            using (var bitmap = new System.Drawing.Bitmap(8, 8))
            using (var stream = new MemoryStream())
            {
                bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                return stream.ToArray();
            }
        }

        [Fact]
        public void GtcAndMachiningCloudPackagesPutTheirToolsInTheDatabaseAndOtherFilesAreRefused()
        {
            var window = (TMiQ_Tool)Open("TMiQ_Tool");
            DataTable tools = SQLServerConnection.Connection.MyDataSet.Tables[Tables.Tools.TableName];
            Action<string, int> import = (file, toolType) => Answering(f => OpenFile(f, file) || f is ImportOptions && Select(f, "cboToolType", toolType) && Press(f, "btnOK"),
                () => Press(window, "btnGTC"));

            string p21 = string.Join("\n", "ISO-10303-21;", "HEADER;", "FILE_DESCRIPTION(('d'),", "/* implementation_level */ '2;1');",
                "FILE_NAME(/* name */ 'tool.p21',", "/* time_stamp */ '2024-01-02T03:04:05',", "/* author */ ('x'),", "/* organization */ ('Acme Tools'),",
                "/* preprocessor_version */ 'pre 1.0',", "/* originating_system */ 'CAD 2',", "/* authorisation */ '');", "FILE_SCHEMA(('ISO13584_32_SCHEMA'));", "ENDSEC;", "DATA;",
                "#1 = LANGUAGE ('eng', $);", "#2 = UNIT ('mm');", @"#3 = STRING_WITH_LANGUAGE ('Acme\Mills\End mill 10', #1);",
                "#4 = NUMERICAL_VALUE ('DC', 10.0, #2, '10.0');", "#5 = NUMERICAL_VALUE ('OAL', 72.0, #2, '72.0');", "#6 = NUMERICAL_VALUE ('APMX', 22.0, #2, '22.0');",
                "#7 = LIST (#3);", "#8 = ITEM (#7, 'x');", "#9 = DOCUMENT_FILE ('pict-3d-view-on-item-level');", "#10 = EXTERNAL_FILE_ID_AND_LOCATION ('endmill10.png', #9);",
                "#11 = PLIB_CLASS_REFERENCE ('71FC', 'ACME', '001');", "ENDSEC;");
            import(Zip("acme.zip", "product_data_files/tool.p21", p21, "product_pictures/endmill10.png", null), 1);
            DataRow gtc = tools.Select("Name = 'Acme Tools - End mill 10'").Single();
            Assert.Equal(new[] { 1.0, 5.0, 72.0, 22.0 }, new[] { "ToolTypeID", "Radius", "Length", "FluteLength" }.Select(c => Convert.ToDouble(gtc[c])));
            Assert.True(File.Exists(Path.Combine(ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.PicturePath), "endmill10.png")));

            import(Zip("Walter drill 6.zip", "Report.xml", "<Report><Tool><DC>6</DC><OAL>66</OAL></Tool></Report>"), 6);
            DataRow cloud = tools.Select("Name = 'Walter drill 6'").Single();
            Assert.Equal(6, Convert.ToInt32(cloud["ToolTypeID"]));
            Assert.Equal(3.0, Convert.ToDouble(cloud["Radius"]));

            // a file that is no zip, and a zip that holds no package, are refused; nothing is added
            int count = tools.Rows.Count;
            var noZip = Path.Combine(Path.GetTempPath(), "plugin-notes.zip");
            File.WriteAllText(noZip, "no package");
            Assert.Throws<InvalidDataException>(() => import(noZip, 1));
            Assert.Throws<FileLoadException>(() => import(Zip("notes.zip", "notes.txt", "no package"), 1));
            SQLServerConnection.InitConnection();
            Assert.Equal(count, SQLServerConnection.Connection.MyDataSet.Tables[Tables.Tools.TableName].Rows.Count);
            window.Close();
        }
    }
}
