using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using bribeTix;
using ToolManager.Database;
using ToolManager.MenuComponents;
using ToolManager.Windows;
using Xunit;
using Tables = ToolManager.Database.Tables;

namespace ToolManager.Tests
{
    using Application = System.Windows.Forms.Application;

    /// <summary>
    /// The tool jobs of the main window's Tools view (S2 to S9), driven as a user drives them: the
    /// main window's side menu and top menu, the grid, and the dialogs and editors they open. Each
    /// job is checked in the list and, after SQLServerConnection.InitConnection has loaded the
    /// database again, in the database.
    /// </summary>
    public class ToolJobsTests
    {
        private static DataTable Table(string name) => SQLServerConnection.Connection.MyDataSet.Tables[name];

        private static DataRow[] Rows(string table, string filter) => Table(table).Select(filter);

        // ---------------------------------------------------------------- S2 browse, filter, sort

        [Fact]
        public void ToolListIsBrowsedFilteredByTextAndGroupAndSorted()
        {
            TestDatabase.UseNew("ToolList");
            Listed(SampleTools.AddMillTool("Finish end mill D10", 0));
            int turning = Listed(SampleTools.AddLatheTool("Turning insert", 0));
            Listed(SampleTools.AddMillTool("Drill D8.5", 0));
            int group = AddGroup("Lathe", turning);

            var main = ShowMain();
            ToolManagementControl tools = ToolView(main);
            Assert.Equal(new[] { "Finish end mill D10", "Turning insert", "Drill D8.5" }, GridNames(tools));
            // the column layout of Tool_List.xml: columns shown with the headers of the language file
            DataGridViewColumn name = tools.ManagerDataGridView.Columns["Name"];
            Assert.True(name.Visible);
            Assert.Equal("Tool ID", tools.ManagerDataGridView.Columns["ToolID"].HeaderText);

            // a search as the tool library's type pickers make it, kept over a refresh
            tools.FilterString("ToolClassID = 0");
            Assert.Equal(new[] { "Finish end mill D10", "Drill D8.5" }, GridNames(tools));
            Click(main, "RefreshButton");
            Assert.Equal(new[] { "Finish end mill D10", "Drill D8.5" }, GridNames(tools));
            tools.FilterString("");

            // the group chosen in the side menu
            Find<ComboBox>(main, "FavoritesComboBox").SelectedValue = group;
            Assert.Equal(new[] { "Turning insert" }, GridNames(tools));
            Find<ComboBox>(main, "FavoritesComboBox").SelectedValue = 0;
            Assert.Equal(3, GridNames(tools).Length);

            // a click on a column header sorts by it
            tools.ManagerDataGridView.Sort(name, System.ComponentModel.ListSortDirection.Ascending);
            Assert.Equal(new[] { "Drill D8.5", "Finish end mill D10", "Turning insert" }, GridNames(tools));
            Close(main);
        }

        // ---------------------------------------------------------------- S3 add

        [Fact]
        public void AToolOfEachClassIsAddedWithItsGeometryControlAndListed()
        {
            TestDatabase.UseNew("ToolAdd");
            SeedOneToolOfEachClass();
            var main = ShowMain();
            ToolManagementControl tools = ToolView(main);

            var added = new[]
            {
                new { Like = "Finish end mill D10", Name = "New end mill", Class = 0, Geometry = "MillRghFinTlCtrl" },
                new { Like = "Turning insert", Name = "New turning insert", Class = 1, Geometry = "LthTl80DiamondCtrl" },
                new { Like = "Hex broach", Name = "New hex broach", Class = 2, Geometry = "BroachLHexControl" },
                new { Like = "Ball probe", Name = "New ball probe", Class = 3, Geometry = "ProbeTlBallCtrl" },
            };
            foreach (var tool in added)
            {
                // Add makes a tool of the selected tool's class and type and opens its editor
                SelectRow(tools, tool.Like);
                Run(() => Side(main, "AddButton"));
                ToolDefFormStandalone editor = Application.OpenForms.OfType<ToolDefFormStandalone>().Single();
                Control geometry = Find<Panel>(editor, "pnlToolSizeDetails").Controls.Cast<Control>().Single();
                Assert.Equal(tool.Geometry, geometry.GetType().Name);
                Type(editor, "txtToolName", tool.Name);
                if (tool.Class == 0)
                    Type(geometry, "txtMthMainToolDia", "12");
                Click(editor, "btnUpdate");
                editor.Close();
                Application.DoEvents();
            }
            Assert.Equal(8, GridNames(tools).Length);
            Close(main);

            SQLServerConnection.InitConnection();
            foreach (var tool in added)
            {
                DataRow saved = Rows(Tables.Tools.TableName, "Name = '" + tool.Name + "'").Single();
                Assert.Equal(tool.Class, Convert.ToInt32(saved["ToolClassID"]));
            }
            Assert.Equal(12.0, Convert.ToDouble(Rows(Tables.Tools.TableName, "Name = 'New end mill'").Single()["Diameter"]));
            main = ShowMain();
            Assert.Equal(8, GridNames(ToolView(main)).Length);
            Close(main);
        }

        [Fact]
        public void TheEditorRefusesARequiredFieldLeftEmpty()
        {
            TestDatabase.UseNew("ToolRequired");
            Listed(SampleTools.AddLatheTool("Turning insert", 0));
            var main = ShowMain();
            SelectRow(ToolView(main), "Turning insert");
            Run(() => Side(main, "AddButton"));
            ToolDefFormStandalone editor = Application.OpenForms.OfType<ToolDefFormStandalone>().Single();
            Control position = Find<Control>(editor, "txtToolgroupPosition");

            position.Text = "7";
            Run(() => Leave(position));
            Assert.Equal(7, Convert.ToInt32(editor.Row["ToolGroupPosition"]));

            // left empty: the form says the field cannot be empty and keeps the value
            position.Text = "";
            string message = null;
            OnMessageBox("OK", text => message = text);
            Run(() => Leave(position));
            Assert.Equal(Lang.Languages.GetString(Lang.Languages.StringTypes.POPUP_MESSAGES, 104), message);
            Assert.Equal(7, Convert.ToInt32(editor.Row["ToolGroupPosition"]));
            editor.Close();
            Close(main);
        }

        [Fact]
        public void AMillToolIsAddedOnceTheFirstShankIsGone()
        {
            // the first mill tool holds shank 0, the shank every new tool used to point at
            TestDatabase.UseNew("ToolAddShank");
            Listed(SampleTools.AddMillTool("Finish end mill D10", 0));
            Listed(SampleTools.AddMillTool("Drill D8.5", 0));
            var main = ShowMain();
            ToolManagementControl tools = ToolView(main);
            SelectRow(tools, "Finish end mill D10");
            OnDialog<DeleteDialog>(d => Click(d, "DeleteButton"));
            Run(() => Side(main, "DeleteButton"));
            Assert.Empty(Rows(Tables.MillToolShanks.TableName, "MillToolShankID = 0"));

            SelectRow(tools, "Drill D8.5");
            Run(() => Side(main, "AddButton"));
            ToolDefFormStandalone editor = Application.OpenForms.OfType<ToolDefFormStandalone>().Single();
            Type(editor, "txtToolName", "New drill");
            Click(editor, "btnUpdate");
            editor.Close();
            Assert.Equal(new[] { "Drill D8.5", "New drill" }, GridNames(tools));
            Close(main);
            SQLServerConnection.InitConnection();
            Assert.Single(Rows(Tables.Tools.TableName, "Name = 'New drill' AND ToolClassID = 0"));
        }

        // ---------------------------------------------------------------- S4 edit

        [Fact]
        public void AToolIsEditedByDoubleClickAndItsPropertiesInTheToolDialog()
        {
            TestDatabase.UseNew("ToolEdit");
            int id = Listed(SampleTools.AddMillTool("Finish end mill D10", 0));
            SQLServerConnection.InitConnection();
            var main = ShowMain();
            ToolManagementControl tools = ToolView(main);

            // a double-click opens the editor of the tool's class and type
            Run(() => DoubleClick(tools, "Finish end mill D10"));
            ToolDefFormStandalone editor = Application.OpenForms.OfType<ToolDefFormStandalone>().Single();
            Control geometry = Find<Panel>(editor, "pnlToolSizeDetails").Controls.Cast<Control>().Single();
            Assert.Equal("10.000", Find<Control>(geometry, "txtMthMainToolDia").Text);
            Type(editor, "txtToolName", "Finish end mill D12");
            Type(geometry, "txtMthMainToolDia", "12");
            Run(() => Click(editor, "btnUpdate"));
            Assert.False(editor.Visible);
            Assert.Equal(new[] { "Finish end mill D12" }, GridNames(tools));

            // the tool dialog: notes, JalnoVia tool number, and a cell of the detailed data
            SelectRow(tools, "Finish end mill D12");
            OnDialog<ToolDialog>(d =>
            {
                Assert.Equal("Finish end mill D12", Find<TextBox>(d, "NameTextBox").Text);
                Type(d, "NotesTextBox", "reground");
                Type(d, "ToolIdTextBox", "3");
                Find<TabControl>(d, "tabControl1").SelectedIndex = 2;
                DataGridView cells = Find<DataGridView>(d, "DataGridView");
                cells.Rows[3].Cells[1].Value = "2";
                Click(d, "DialogOkButton");
            });
            Run(() => tools.OpenToolDialog(0));
            Close(main);

            SQLServerConnection.InitConnection();
            DataRow saved = Rows(Tables.Tools.TableName, "ToolID = " + id).Single();
            Assert.Equal("Finish end mill D12", saved["Name"]);
            Assert.Equal(12.0, Convert.ToDouble(saved["Diameter"]));
            Assert.Equal("reground", saved["Notes"]);
            Assert.Equal(3, Convert.ToInt32(saved["GibbsToolID"]));
            Assert.Equal(2, Convert.ToInt32(saved["NumberOfFlutes"]));
        }

        // ---------------------------------------------------------------- driving the main window

        /// <summary>
        /// The main window as StandaloneUI hosts it, switched to its Tools view by the top and side
        /// menu buttons.
        /// </summary>
        private static MainWindow ShowMain()
        {
            var form = new Form { Width = 1200, Height = 860 };
            var main = new MainWindow { Dock = DockStyle.Fill };
            form.Controls.Add(main);
            form.Show();
            Application.DoEvents();
            Click(Find<TopMenuControl>(main, "TopMenu"), "ToolButton");
            Click(Find<SideMenuControl>(main, "SideMenu"), "ToolButton");
            Application.DoEvents();
            Assert.Equal(MainWindow.ToolManagerStates.Tools_Tools, main.State);
            return main;
        }

        /// <summary>
        /// A click on a button of the main window's side menu.
        /// </summary>
        private static void Side(MainWindow main, string button) => Click(Find<SideMenuControl>(main, "SideMenu"), button);

        private static ToolManagementControl ToolView(MainWindow main) => Find<ToolManagementControl>(main, "toolManager");

        private static void Close(Control view)
        {
            Form form = view.FindForm();
            form.Close();
            form.Dispose();
            Application.DoEvents();
        }

        /// <summary>
        /// One listed tool of each class: a finish end mill, a turning insert, a linear hexagon
        /// broach and a ball probe, stored as the tool editors store them.
        /// </summary>
        private static void SeedOneToolOfEachClass()
        {
            DataRow mill = SampleTools.AddMillTool("Finish end mill D10", 0);
            Listed(mill);
            Listed(SampleTools.AddLatheTool("Turning insert", 0));

            DataRow broach = NewTool("Hex broach", 2, 700);
            broach["MillToolShankID"] = mill["MillToolShankID"];
            broach["MillToolSpindleDirectionID"] = 0;
            broach["MillToolOrientationID"] = 0;
            broach["MillToolHolderTypeID"] = 0;
            broach["MillToolFrontHolderTypeID"] = 0;
            broach["IsLinear"] = true;
            broach["AcrossFlats"] = 6.0;
            Listed(Store(broach));

            DataRow probe = NewTool("Ball probe", 3, 550);
            probe["ProbeToolShankID"] = mill["MillToolShankID"];
            probe["ProbeToolShankTypeID"] = 0;
            probe["ProbeToolOrientationID"] = 0;
            probe["ProbeToolVectorOrientationID"] = 0;
            probe["ProbeToolHolderTypeID"] = 0;
            probe["ProbeToolFrontHolderTypeID"] = 0;
            probe["ProbeToolToolHolderTypeID"] = 0;
            probe["TipRad"] = 1.5;
            Listed(Store(probe));
        }

        private static DataRow NewTool(string name, int toolClass, int toolType)
        {
            DataRow tool = Table(Tables.Tools.TableName).NewRow();
            tool["Name"] = name;
            tool["ToolClassID"] = toolClass;
            tool["ToolTypeID"] = toolType;
            tool["MaterialID"] = 0;
            tool["ToolHolderTypeID"] = 0;
            tool["ToolUnitID"] = 0;
            tool["Created"] = DateTime.Now;
            return tool;
        }

        private static DataRow Store(DataRow tool)
        {
            Table(Tables.Tools.TableName).Rows.Add(tool);
            SQLServerConnection.Connection.InsertAll();
            return tool;
        }

        /// <summary>
        /// A stored tool in the group "All" (0), as the program lists every tool it adds.
        /// </summary>
        private static int Listed(DataRow tool)
        {
            int id = Convert.ToInt32(tool["ToolID"]);
            AddToGroup(0, id);
            return id;
        }

        private static void AddToGroup(int group, params int[] toolIds)
        {
            foreach (int toolId in toolIds)
            {
                DataRow link = Table(Tables.ToolsToolFavorites.TableName).NewRow();
                link["ToolFavoriteID"] = group;
                link["ToolID"] = toolId;
                Table(Tables.ToolsToolFavorites.TableName).Rows.Add(link);
            }
            SQLServerConnection.Connection.InsertAll();
        }

        /// <summary>
        /// A tool group with the tools, as the group window stores it.
        /// </summary>
        private static int AddGroup(string name, params int[] toolIds)
        {
            DataRow group = Table(Tables.ToolFavorites.TableName).NewRow();
            group["Name"] = name;
            Table(Tables.ToolFavorites.TableName).Rows.Add(group);
            SQLServerConnection.Connection.InsertAll();
            int id = Convert.ToInt32(group["ToolFavoriteID"]);
            AddToGroup(id, toolIds);
            return id;
        }

        private static string[] GridNames(TableManagementControl view)
        {
            Application.DoEvents();
            return view.ManagerDataGridView.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Name"].Value.ToString()).ToArray();
        }

        private static DataGridViewRow SelectRow(TableManagementControl view, string name)
        {
            DataGridViewRow row = view.ManagerDataGridView.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Name"].Value.ToString() == name);
            view.ManagerDataGridView.ClearSelection();
            view.ManagerDataGridView.CurrentCell = row.Cells["Name"];
            row.Selected = true;
            return row;
        }

        /// <summary>
        /// A double-click on a row: DataGridView has no public way to raise CellDoubleClick.
        /// </summary>
        private static void DoubleClick(TableManagementControl view, string name)
        {
            DataGridViewRow row = SelectRow(view, name);
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(view.ManagerDataGridView, new object[] { new DataGridViewCellEventArgs(row.Cells["Name"].ColumnIndex, row.Index) });
        }

        /// <summary>
        /// Focus leaving a field (the form checks its fields on Leave).
        /// </summary>
        private static void Leave(Control field)
        {
            typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(field, new object[] { EventArgs.Empty });
        }

        private static T Find<T>(Control root, string name) where T : Control => (T)root.Controls.Find(name, true).Single();

        private static void Type(Control root, string name, string text) => Find<Control>(root, name).Text = text;

        private static void Click(Control root, string name) => Find<Button>(root, name).PerformClick();

        private static readonly System.Collections.Generic.List<string> pending = new System.Collections.Generic.List<string>();

        private static Exception failure;

        /// <summary>
        /// Calls a handler that opens dialogs, then fails with what went wrong in the dialogs: a
        /// failed step, or a dialog that was expected and never opened.
        /// </summary>
        private static void Run(Action handler)
        {
            failure = null;
            // a message box nobody waits for is an error the handler shows: it is closed and thrown
            Timer refuse = pending.Contains("MessageBox") ? null : new Timer { Interval = 50 };
            if (refuse != null)
            {
                refuse.Tick += (s, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "MessageBoxForm");
                    if (box == null)
                        return;
                    failure = failure ?? new Exception("message box: " + MessageText(box));
                    box.Close();
                };
                refuse.Start();
            }
            handler();
            Application.DoEvents();
            refuse?.Dispose();
            if (failure != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
            string[] missing = pending.ToArray();
            pending.Clear();
            Assert.True(missing.Length == 0, "not opened: " + string.Join(", ", missing));
        }

        /// <summary>
        /// Acts on the first visible form that matches once the handler has opened it: ShowDialog
        /// blocks the handler, so this runs from a timer inside the dialog's loop. A failing step
        /// closes the form and is thrown by Run.
        /// </summary>
        private static void OnForm(string what, Func<Form, bool> match, Action<Form> act)
        {
            var timer = new Timer { Interval = 50 };
            pending.Add(what);
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
                if (form == null)
                {
                    if (!pending.Contains(what))
                        timer.Dispose();
                    return;
                }
                timer.Dispose();
                pending.Remove(what);
                try
                {
                    act(form);
                }
                catch (Exception ex)
                {
                    failure = failure ?? ex;
                    form.Close();
                }
            };
            timer.Start();
        }

        private static void OnDialog<T>(Action<T> act) where T : Form => OnForm(typeof(T).Name, f => f is T, f => act((T)f));

        private static string MessageText(Form box) => (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);

        /// <summary>
        /// Answers the next MessageBox with the button of that text (MessageBox blocks under Mono).
        /// </summary>
        private static void OnMessageBox(string button, Action<string> shown = null)
        {
            OnForm("MessageBox", f => f.GetType().Name == "MessageBoxForm", box =>
            {
                shown?.Invoke(MessageText(box));
                box.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
            });
        }
    }
}
