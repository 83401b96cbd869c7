/*
 * Runs the tool jobs of the main window's Tools view from start to finish, each on a new database.
 * Every test first calls TestDatabase.UseNew. It then writes seed rows straight into the in-memory
 * DataSet of SQLServerConnection.Connection and stores them with InsertAll or UpdateAll. Next it
 * works the window through the private helpers at the end of the class. Finally it checks the grid
 * and, after InitConnection reloads the DataSet, the stored rows. Modal dialogs and message boxes
 * block the code that opens them, so OnForm and its wrappers arm timers before the action, and Run
 * performs the action, rethrows a failure raised inside a dialog, and fails for any expected
 * dialog that never opened. The static pending list and failure field are shared by all of these
 * helpers, and Run resets them on each call.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using bribeTix;
using ToolManager.Database;
using ToolManager.FileSystem;
using ToolManager.MenuComponents;
using ToolManager.Windows;
using Xunit;
using Tables = ToolManager.Database.Tables;

namespace ToolManager.Tests
{
    using Application = System.Windows.Forms.Application;

    /// <summary>
    /// The tool jobs of the main window's Tools view, driven as a user drives them: the
    /// main window's side menu and top menu, the grid, and the dialogs and editors they open. Each
    /// job is checked in the list and, after SQLServerConnection.InitConnection has loaded the
    /// database again, in the database. Also the Excel import window and the duplicate dialog,
    /// opened as their callers must open them.
    /// </summary>
    public class ToolJobsTests
    {
        /// <summary>
        /// Looks up a table in the DataSet the connection keeps in memory. Right after
        /// InitConnection this DataSet holds what the database stores, which is how the tests read
        /// saved values back. Before that, it also holds the unsaved changes the editors made.
        /// </summary>
        private static DataTable Table(string name) => SQLServerConnection.Connection.MyDataSet.Tables[name];

        /// <summary>
        /// DataTable.Select takes a filter in DataColumn expression syntax, so text values go in
        /// single quotes, as in "Name = 'Drill D8.5'". No match gives an empty array, which the
        /// callers' Single then rejects.
        /// </summary>
        private static DataRow[] Rows(string table, string filter) => Table(table).Select(filter);

        // ---------------------------------------------------------------- browse, filter, sort

        [Fact]
        public void ToolListIsBrowsedFilteredByTextAndGroupAndSorted()
        {
            // The database name is the prefix plus eight hex characters of a new GUID. Each test
            // therefore starts on an empty database of its own and never sees rows from another
            // run.
            TestDatabase.UseNew("ToolList");
            // Listed links the tool's ToolID into group 0, the group of all tools. Only linked
            // tools appear in the grid, which shows group 0 until another group is picked.
            Listed(SampleTools.AddMillTool("Finish end mill D10", 0));
            int turning = Listed(SampleTools.AddLatheTool("Turning insert", 0));
            Listed(SampleTools.AddMillTool("Drill D8.5", 0));
            // A group named "Lathe" that holds only the turning insert. Its database id is what
            // the side menu combo is set to further down.
            int group = AddGroup("Lathe", turning);

            var main = ShowMain();
            ToolManagementControl tools = ToolView(main);
            // Before any sort the grid keeps the order in which the tools were stored. The sort
            // check near the end depends on this order not being alphabetical.
            Assert.Equal(new[] { "Finish end mill D10", "Turning insert", "Drill D8.5" }, GridNames(tools));
            // the column layout of the tools (Tool_List.xml): columns shown with its headers
            DataGridViewColumn name = tools.ManagerDataGridView.Columns["Name"];
            Assert.True(name.Visible);
            // The expected header comes from the TOOL column definitions of ColumnInfoManager, not
            // from a literal. A changed column file therefore still matches, as long as the grid
            // applies it.
            var toolId = Columns.ColumnInfoManager.GetColumnInfoArray(Columns.ColumnInfoManager.ColumnTypes.TOOL).Single(c => c.Id == "ToolID");
            Assert.Equal(toolId.Text, tools.ManagerDataGridView.Columns["ToolID"].HeaderText);

            // a search as the tool library's type pickers make it, kept over a refresh
            tools.FilterString("ToolClassID = 0");
            Assert.Equal(new[] { "Finish end mill D10", "Drill D8.5" }, GridNames(tools));
            // Refresh reloads the view. The same two names afterwards show that the filter is
            // applied again after the reload rather than lost.
            Click(main, "RefreshButton");
            Assert.Equal(new[] { "Finish end mill D10", "Drill D8.5" }, GridNames(tools));
            // An empty filter removes the class filter, so the group check below starts from all
            // three tools.
            tools.FilterString("");

            // the group chosen in the side menu
            Find<ComboBox>(main, "FavoritesComboBox").SelectedValue = group;
            Assert.Equal(new[] { "Turning insert" }, GridNames(tools));
            // Value 0 is the group of all tools that Listed fills, so all three tools come back.
            Find<ComboBox>(main, "FavoritesComboBox").SelectedValue = 0;
            Assert.Equal(3, GridNames(tools).Length);

            // a click on a column header sorts by it
            tools.ManagerDataGridView.Sort(name, System.ComponentModel.ListSortDirection.Ascending);
            Assert.Equal(new[] { "Drill D8.5", "Finish end mill D10", "Turning insert" }, GridNames(tools));
            // Closing disposes the host form, so the next ShowMain in a test opens a fresh main
            // window and Find never sees two of them.
            Close(main);
        }

        // ---------------------------------------------------------------- add

        [Fact]
        public void AToolOfEachClassIsAddedWithItsGeometryControlAndListed()
        {
            TestDatabase.UseNew("ToolAdd");
            // Four tools are seeded, one per class. With four more added below, the grid must end
            // at eight rows.
            SeedOneToolOfEachClass();
            var main = ShowMain();
            ToolManagementControl tools = ToolView(main);

            // Each entry gives four things: the seeded tool selected before Add (Add copies its
            // class and type), the name typed into the new tool, the class the new row must be
            // stored with, and the type name of the geometry control the editor must place for
            // that class and type.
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
                // Add runs inside Run so that an unexpected message box fails the test. The editor
                // it opens is not modal, so Add returns and the next line finds the editor in
                // OpenForms.
                Run(() => Side(main, "AddButton"));
                // Single needs exactly one editor open. Closing each editor at the end of the loop
                // body keeps this true on the next pass.
                ToolDefFormStandalone editor = Application.OpenForms.OfType<ToolDefFormStandalone>().Single();
                // The size panel must hold exactly one control: the geometry control picked for
                // the tool's class and type.
                Control geometry = Find<Panel>(editor, "pnlToolSizeDetails").Controls.Cast<Control>().Single();
                Assert.Equal(tool.Geometry, geometry.GetType().Name);
                Type(editor, "txtToolName", tool.Name);
                // Sizes are typed only for the end mill. Diameter 12 is checked as Diameter 12.0,
                // and shank diameter 16 as a shank radius of 8 (16 / 2).
                if (tool.Class == 0)
                {
                    Type(geometry, "txtMthMainToolDia", "12");
                    Type(geometry, "txtMthShankDia", "16");
                }
                // btnUpdate saves but leaves the editor open. It is closed here, and DoEvents lets
                // the close finish before the next row is selected.
                Click(editor, "btnUpdate");
                editor.Close();
                Application.DoEvents();
            }
            Assert.Equal(8, GridNames(tools).Length);
            Close(main);

            // Reloading drops the rows the editors changed in memory. The checks below therefore
            // read only what reached the database.
            SQLServerConnection.InitConnection();
            foreach (var tool in added)
            {
                // Single also proves that each name was stored exactly once, with no duplicate row
                // from the save.
                DataRow saved = Rows(Tables.Tools.TableName, "Name = '" + tool.Name + "'").Single();
                Assert.Equal(tool.Class, Convert.ToInt32(saved["ToolClassID"]));
            }
            Assert.Equal(12.0, Convert.ToDouble(Rows(Tables.Tools.TableName, "Name = 'New end mill'").Single()["Diameter"]));
            // each new tool has a shank of its own: the new end mill's 16 is stored, and the
            // finish end mill's shank (which the seeded broach and probe share) keeps its 10
            Func<string, string, object> shank = (tool, column) => Rows(Tables.Tools.TableName, "Name = '" + tool + "'").Single()[column];
            object[] shanks = { shank("New end mill", "MillToolShankID"), shank("New hex broach", "MillToolShankID"), shank("New ball probe", "ProbeToolShankID"), shank("Finish end mill D10", "MillToolShankID") };
            // Four distinct ids: each new tool with a shank got a shank of its own. None reuses
            // the seeded end mill's shank that the seeded broach and probe point at.
            Assert.Equal(4, shanks.Distinct().Count());
            // The shank diameter 16 typed for the new end mill is stored as radius 8.
            Assert.Equal(8.0, Convert.ToDouble(Rows(Tables.MillToolShanks.TableName, "MillToolShankID = " + shanks[0]).Single()["Radius"]));
            // The seeded end mill's shank still has radius 5, so editing the new tools did not
            // write into the shank they were copied from.
            Assert.Equal(5.0, Convert.ToDouble(Rows(Tables.MillToolShanks.TableName, "MillToolShankID = " + shanks[3]).Single()["Radius"]));
            // A fresh main window after the reload. Its grid must list the same eight tools from
            // the database.
            main = ShowMain();
            Assert.Equal(8, GridNames(ToolView(main)).Length);
            Run(() => DoubleClick(ToolView(main), "New end mill"));
            ToolDefFormStandalone reopened = Application.OpenForms.OfType<ToolDefFormStandalone>().Single();
            // The editor shows the stored radius 8 as the diameter 16, with three decimals.
            Assert.Equal("16.000", Find<Control>(reopened, "txtMthShankDia").Text);
            reopened.Close();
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
            // The tool group position field. The editor checks it when focus leaves it, which the
            // Leave helper raises.
            Control position = Find<Control>(editor, "txtToolgroupPosition");

            position.Text = "7";
            // On Leave a whole number is written into the editor's row, so ToolGroupPosition
            // becomes 7.
            Run(() => Leave(position));
            Assert.Equal(7, Convert.ToInt32(editor.Row["ToolGroupPosition"]));
            // a number that is not whole is not stored
            position.Text = "2.5";
            Run(() => Leave(position));
            Assert.Equal(7, Convert.ToInt32(editor.Row["ToolGroupPosition"]));

            // left empty: the form says the field cannot be empty and keeps the value
            position.Text = "";
            string message = null;
            // Arming the message box before Run puts "MessageBox" in pending. The refuse timer
            // then leaves the box alone, and its text is captured.
            OnMessageBox("OK", text => message = text);
            Run(() => Leave(position));
            // The expected text is popup message 104 of the loaded language (en-US, set by
            // UseNew), so no translated literal is compared.
            Assert.Equal(Lang.Languages.GetString(Lang.Languages.StringTypes.POPUP_MESSAGES, 104), message);
            Assert.Equal(7, Convert.ToInt32(editor.Row["ToolGroupPosition"]));
            editor.Close();
            Close(main);

            // an insert size left empty in free entry (a Prime A's sizes match no listed entry) is
            // not stored
            DataRow primeA = SampleTools.AddLatheTool("Prime A insert", 0);
            // The type is set only on the in-memory row. The editor below is built directly on
            // that row instead of being opened from the grid.
            primeA["ToolTypeID"] = 219;
            // Built the way the grid's double-click builds it: class and type in the constructor
            // and as properties, the row, and NewTool false so the row is edited as an existing
            // tool.
            using (var insert = new ToolDefFormStandalone(1, 219) { ToolClassID = 1, ToolTypeID = 219, Row = primeA, NewTool = false })
            {
                insert.Show();
                Application.DoEvents();
                Control tipRad = Find<Control>(insert, "txtMthTipRad");
                tipRad.Text = "";
                // Clearing the tip radius in free entry and leaving the field must not store the
                // empty value. The row keeps 0.8 and no message box appears, since Run would fail
                // on one.
                Run(() => Leave(tipRad));
                Assert.Equal(0.8, Convert.ToDouble(primeA["TipRadius1"]));
            }
        }

        [Fact]
        public void AMillToolIsAddedOnceTheFirstShankIsGone()
        {
            // the first mill tool holds shank 0, the shank every new tool used to point at
            TestDatabase.UseNew("ToolAddShank");
            // This first mill tool is seeded with shank 0, the shank that is deleted with it
            // below.
            Listed(SampleTools.AddMillTool("Finish end mill D10", 0));
            Listed(SampleTools.AddMillTool("Drill D8.5", 0));
            var main = ShowMain();
            ToolManagementControl tools = ToolView(main);
            SelectRow(tools, "Finish end mill D10");
            // The delete dialog is answered before Run triggers it. Without this the modal dialog
            // would block Run until the watchdog closed it.
            OnDialog<DeleteDialog>(d => Click(d, "DeleteButton"));
            Run(() => Side(main, "DeleteButton"));
            // Checked in memory right after the delete: the row of shank 0 is gone, so the Add
            // that follows cannot point at it.
            Assert.Empty(Rows(Tables.MillToolShanks.TableName, "MillToolShankID = 0"));

            SelectRow(tools, "Drill D8.5");
            // Add copies the selected drill. The editor must open and save although shank 0 no
            // longer exists.
            Run(() => Side(main, "AddButton"));
            ToolDefFormStandalone editor = Application.OpenForms.OfType<ToolDefFormStandalone>().Single();
            Type(editor, "txtToolName", "New drill");
            Click(editor, "btnUpdate");
            editor.Close();
            // The grid shows only the remaining drill and the new one.
            Assert.Equal(new[] { "Drill D8.5", "New drill" }, GridNames(tools));
            Close(main);
            SQLServerConnection.InitConnection();
            // After the reload, exactly one "New drill" is stored, with the mill class 0.
            Assert.Single(Rows(Tables.Tools.TableName, "Name = 'New drill' AND ToolClassID = 0"));
        }

        // ---------------------------------------------------------------- edit

        [Fact]
        public void AToolIsEditedByDoubleClickAndItsPropertiesInTheToolDialog()
        {
            TestDatabase.UseNew("ToolEdit");
            int id = Listed(SampleTools.AddMillTool("Finish end mill D10", 0));
            // Reloading before the window opens means the editor reads a row straight from the
            // database, not one still held from seeding.
            SQLServerConnection.InitConnection();
            var main = ShowMain();
            ToolManagementControl tools = ToolView(main);

            // a double-click opens the editor of the tool's class and type
            Run(() => DoubleClick(tools, "Finish end mill D10"));
            ToolDefFormStandalone editor = Application.OpenForms.OfType<ToolDefFormStandalone>().Single();
            Control geometry = Find<Panel>(editor, "pnlToolSizeDetails").Controls.Cast<Control>().Single();
            // The stored diameter 10 is shown with three decimals in the geometry control.
            Assert.Equal("10.000", Find<Control>(geometry, "txtMthMainToolDia").Text);
            Type(editor, "txtToolName", "Finish end mill D12");
            Type(geometry, "txtMthMainToolDia", "12");
            // Shank diameter 8, checked after the reload as a shank radius of 4.
            Type(geometry, "txtMthShankDia", "8");
            Run(() => Click(editor, "btnUpdate"));
            // OK saves and hides the standalone editor.
            Assert.False(editor.Visible);
            // The grid shows the new name at once, without a refresh.
            Assert.Equal(new[] { "Finish end mill D12" }, GridNames(tools));

            // the tool dialog opens at the JalnoVia tool number the tool lacks (it says so); the
            // notes, the required length offset and tool number, and a cell of the detailed data
            SelectRow(tools, "Finish end mill D12");
            string message = null;
            // The message box and the tool dialog are armed separately. Each timer matches only
            // its own kind of form, so it does not matter which one opens first.
            OnMessageBox("OK", text => message = text);
            OnDialog<ToolDialog>(d =>
            {
                Assert.Equal("Finish end mill D12", Find<TextBox>(d, "NameTextBox").Text);
                Type(d, "NotesTextBox", "reground");
                Type(d, "OffsetTextBox", "1");
                Type(d, "ToolIdTextBox", "3");
                // Tab 2 shows the detailed data grid. Row 3, cell 1 holds the count that is
                // checked after the reload as NumberOfFlutes = 2.
                Find<TabControl>(d, "tabControl1").SelectedIndex = 2;
                DataGridView cells = Find<DataGridView>(d, "DataGridView");
                cells.Rows[3].Cells[1].Value = "2";
                Click(d, "DialogOkButton");
            });
            Run(() => tools.OpenToolDialog(0));
            // Popup message 97 is the text the dialog shows when the tool lacks the number.
            Assert.Equal(Lang.Languages.GetString(Lang.Languages.StringTypes.POPUP_MESSAGES, 97), message);
            Close(main);

            SQLServerConnection.InitConnection();
            // After the reload the editor's and the dialog's changes are all in the same tool row,
            // found by the id that Listed returned.
            DataRow saved = Rows(Tables.Tools.TableName, "ToolID = " + id).Single();
            Assert.Equal("Finish end mill D12", saved["Name"]);
            Assert.Equal(12.0, Convert.ToDouble(saved["Diameter"]));
            Assert.Equal("reground", saved["Notes"]);
            Assert.Equal(1, Convert.ToInt32(saved["LengthOffset"]));
            Assert.Equal(3, Convert.ToInt32(saved["GibbsToolID"]));
            Assert.Equal(2, Convert.ToInt32(saved["NumberOfFlutes"]));
            // The shank diameter 8 typed in the editor is stored as radius 4 on the tool's shank
            // row.
            Assert.Equal(4.0, Convert.ToDouble(Rows(Tables.MillToolShanks.TableName, "MillToolShankID = " + saved["MillToolShankID"]).Single()["Radius"]));
        }

        [Fact]
        public void TheTurningOffsetBoxesTakeEmptyAndDecimalEntries()
        {
            TestDatabase.UseNew("TurningOffsets");
            DataRow turning = SampleTools.AddLatheTool("Turning insert", 0);
            // A lathe turning insert (class 1, type 200) is edited on its in-memory row, outside
            // the main window.
            using (var editor = new ToolDefFormStandalone(1, 200) { ToolClassID = 1, ToolTypeID = 200, Row = turning, NewTool = false })
            {
                editor.Show();
                Application.DoEvents();
                // Emptying the stick-out box and then the offset box must not throw. An empty
                // entry does not overwrite the stored value.
                Type(editor, "txtMthStickoutLength", "");
                Type(editor, "txtMthToolLengthOffset", "");
                Type(editor, "txtMthToolLengthOffset", "2");
                // After "2" the row holds 2. "2.5" is not whole and is not taken, so 2 remains.
                Type(editor, "txtMthToolLengthOffset", "2.5");
                Assert.Equal(2, Convert.ToInt32(turning["LengthOffset"]));
                // The stick-out length keeps the 42.5 it had in the row before it was emptied.
                Assert.Equal(42.5, Convert.ToDouble(turning["StickOutLength"]));
            }
        }

        [Fact]
        public void TheHexBroachAndTurningEditorsShowAcrossCornersAndInsertFaceUp()
        {
            TestDatabase.UseNew("ToolEditors");
            SeedOneToolOfEachClass();
            // the hex broach set up 30 degrees counter-clockwise; a 6-lobe broach without a size
            DataRow hex = Rows(Tables.Tools.TableName, "Name = 'Hex broach'").Single();
            // A 30 degree setup angle, stored counter-clockwise because SetupAngleCW is false. The
            // editor must not flip it when it opens.
            hex["BroachingSetupAngle"] = 30.0;
            hex["SetupAngleCW"] = false;
            SQLServerConnection.Connection.UpdateAll();
            // The broach tools copy the mill-side references of the hex broach (shank, spindle
            // direction, orientation and holder types). Their rows are then stored like the seeded
            // one.
            DataRow lobe = NewTool("6-lobe broach", 2, 704);
            foreach (string column in new[] { "MillToolShankID", "MillToolSpindleDirectionID", "MillToolOrientationID", "MillToolHolderTypeID", "MillToolFrontHolderTypeID", "IsLinear" })
                lobe[column] = hex[column];
            Listed(Store(lobe));
            DataRow rotary = NewTool("Rotary 6-lobe broach", 2, 753);
            foreach (string column in new[] { "MillToolShankID", "MillToolSpindleDirectionID", "MillToolOrientationID", "MillToolHolderTypeID", "MillToolFrontHolderTypeID" })
                rotary[column] = hex[column];
            // The rotary broach differs from the 6-lobe one in IsLinear being false.
            rotary["IsLinear"] = false;
            Listed(Store(rotary));
            var main = ShowMain();
            // across corners of a hexagon: across flats over cos 30 degrees
            Run(() => DoubleClick(ToolView(main), "Hex broach"));
            ToolDefFormStandalone editor = Application.OpenForms.OfType<ToolDefFormStandalone>().Single();
            Control geometry = Find<Panel>(editor, "pnlToolSizeDetails").Controls.Cast<Control>().Single();
            Type(geometry, "txtMthAcrossFlats", "8");
            // Across corners = across flats / cos 30°: 8 / 0.866025 = 9.2376, shown as "9.238".
            Assert.Equal("9.238", Find<Control>(geometry, "txtMthAcrossCorners").Text);
            // opening it keeps the setup angle counter-clockwise, as stored
            Assert.Equal(30.0, Convert.ToDouble(editor.Row["BroachingSetupAngle"]));
            editor.Close();
            Run(() => DoubleClick(ToolView(main), "6-lobe broach"));
            editor = Application.OpenForms.OfType<ToolDefFormStandalone>().Single();
            geometry = Find<Panel>(editor, "pnlToolSizeDetails").Controls.Cast<Control>().Single();
            Find<RadioButton>(geometry, "radSideView").Checked = true;
            // The 6-lobe broach has no stored size, so the size list opens with nothing selected
            // (-1) instead of its first entry.
            Assert.Equal(-1, Find<ComboBox>(geometry, "cboSize").SelectedIndex);
            editor.Close();
            // the rotary 6-lobe broach keeps the size picked and the shank diameter typed across a
            // switch to the end view and back
            Run(() => DoubleClick(ToolView(main), "Rotary 6-lobe broach"));
            editor = Application.OpenForms.OfType<ToolDefFormStandalone>().Single();
            geometry = Find<Panel>(editor, "pnlToolSizeDetails").Controls.Cast<Control>().Single();
            Find<RadioButton>(geometry, "radSideView").Checked = true;
            // Size index 3 and shank diameter 8 are set in the side view. The view is then
            // switched to the end view and back.
            Find<ComboBox>(geometry, "cboSize").SelectedIndex = 3;
            Type(geometry, "txtMthShankDia", "8");
            Find<RadioButton>(geometry, "radEndView").Checked = true;
            Find<RadioButton>(geometry, "radSideView").Checked = true;
            // Both values survive the view switch: the list still on entry 3 and the box showing
            // "8.000".
            Assert.Equal(new object[] { 3, "8.000" }, new object[] { Find<ComboBox>(geometry, "cboSize").SelectedIndex, Find<Control>(geometry, "txtMthShankDia").Text });
            editor.Close();
            // the turning insert is stored face up (SampleTools), in both editors
            Run(() => DoubleClick(ToolView(main), "Turning insert"));
            editor = Application.OpenForms.OfType<ToolDefFormStandalone>().Single();
            // The insert's stored face-up flag is ticked in the standalone editor.
            Assert.True(Find<CheckBox>(editor, "chkInsertFaceUp").Checked);
            editor.Close();
            Close(main);
            DataRow turning = Rows(Tables.Tools.TableName, "Name = 'Turning insert'").Single();
            // The same row is opened in the plug-in editor, ToolDefForm. It must tick the same box
            // and leave LatheToolHolderTypeID at 0 while binding.
            using (var plugin = new ToolDefForm(1, 200) { ToolClassID = 1, ToolTypeID = 200, Row = turning, NewTool = false })
            {
                plugin.Show();
                Application.DoEvents();
                Assert.True(Find<CheckBox>(plugin, "chkInsertFaceUp").Checked);
                Assert.Equal(0, Convert.ToInt32(turning["LatheToolHolderTypeID"]));
            }
        }

        /// <summary>
        /// Opening a tool and pressing OK keeps its holder type: binding the hidden holder type
        /// box does not change it, and the box selects the entry of the stored id (the mill and
        /// lathe lists are not in id order). An insert keeps its sizes, listed entries other than
        /// the first or none, though binding its size lists selects their first entries.
        /// </summary>
        [Fact]
        public void OpeningAToolKeepsItsHolderType()
        {
            TestDatabase.UseNew("ToolHolderType");
            DataRow mill = SampleTools.AddMillTool("Finish end mill D10", 0);
            // Holder type 2 is stored for the mill. The lists are not in id order, so a box that
            // selected by position would save another type.
            mill["MillToolHolderTypeID"] = 2;
            SQLServerConnection.Connection.UpdateAll();
            int millId = Listed(mill);
            int latheId = Listed(SampleTools.AddLatheTool("Turning insert", 0));
            // tip radius, inscribed circle and thickness of a square, a Prime B, a trigon, a triangle, a
            // pentagon, a 75 degree diamond and a grooving insert
            var inserts = new[] { new { Name = "Square insert", Type = 204, Sizes = new[] { 0.8, 12.7, 4.76 } },
                new { Name = "Prime B insert", Type = 220, Sizes = new[] { 1.6, 10.999978, 6.0 } },
                new { Name = "Trigon insert", Type = 206, Sizes = new[] { 0.8, 12.7, 4.76 } },
                new { Name = "Triangle insert", Type = 205, Sizes = new[] { 0.8, 9.52, 5.5 } },
                new { Name = "Pentagon insert", Type = 207, Sizes = new[] { 1.6, 12.7, 7.9375 } },
                new { Name = "75 degree diamond insert", Type = 218, Sizes = new[] { 0.4, 12.7, 4.0 } },
                new { Name = "Grooving insert", Type = 210, Sizes = new[] { 0.2, 12.7, 4.76 } } };
            foreach (var insert in inserts)
            {
                DataRow tool = SampleTools.AddLatheTool(insert.Name, 0);
                tool["ToolTypeID"] = insert.Type;
                tool["TipRadius1"] = insert.Sizes[0];
                tool["InscribedCircle"] = insert.Sizes[1];
                tool["Thickness"] = insert.Sizes[2];
                // UpdateAll stores the type and sizes before Listed links the insert into group 0.
                SQLServerConnection.Connection.UpdateAll();
                Listed(tool);
            }
            SQLServerConnection.InitConnection();
            var main = ShowMain();
            // Every tool is opened and saved with OK and no change. The stored values below must
            // come back exactly as seeded.
            foreach (string name in new[] { "Finish end mill D10", "Turning insert" }.Concat(inserts.Select(i => i.Name)))
            {
                Run(() => DoubleClick(ToolView(main), name));
                // Clicking OK runs inside Run, so an unexpected message box during the save fails
                // the test.
                Run(() => Click(Application.OpenForms.OfType<ToolDefFormStandalone>().Single(), "btnUpdate"));
            }
            Close(main);

            SQLServerConnection.InitConnection();
            // The mill keeps holder type 2 and the turning insert keeps 0.
            Assert.Equal(2, Convert.ToInt32(Rows(Tables.Tools.TableName, "ToolID = " + millId).Single()["MillToolHolderTypeID"]));
            Assert.Equal(0, Convert.ToInt32(Rows(Tables.Tools.TableName, "ToolID = " + latheId).Single()["LatheToolHolderTypeID"]));
            foreach (var insert in inserts)
            {
                DataRow saved = Rows(Tables.Tools.TableName, "Name = '" + insert.Name + "'").Single();
                // Assert.Equal on the sequences compares the doubles exactly. Each insert keeps
                // its three sizes, including 10.999978 and 7.9375.
                Assert.Equal(insert.Sizes, new[] { "TipRadius1", "InscribedCircle", "Thickness" }.Select(c => Convert.ToDouble(saved[c])));
            }
            // the grooving insert keeps its tip width and offset too
            DataRow grooving = Rows(Tables.Tools.TableName, "Name = 'Grooving insert'").Single();
            // The grooving insert's tip width 3.0 and offset 1.5 were not set here. They come from
            // the row as SampleTools made it and must survive the save.
            Assert.Equal(new[] { 3.0, 1.5 }, new[] { "TipWidth", "TipOffset" }.Select(c => Convert.ToDouble(grooving[c])));
            // the plug-in's editor opens the 75 degree diamond, whose radius is not the first listed
            DataRow diamond = Rows(Tables.Tools.TableName, "Name = '75 degree diamond insert'").Single();
            using (var plugin = new ToolDefForm(1, 218) { ToolClassID = 1, ToolTypeID = 218, Row = diamond, NewTool = false })
            {
                // Show runs inside Run because the plug-in editor binds its lists while it loads.
                Run(() => plugin.Show());
                // The inscribed circle list shows the stored 12.7 as "12.70", not its first entry.
                Assert.Equal("12.70", Find<ComboBox>(plugin, "cboInscribedDia").Text);
            }
        }

        /// <summary>
        /// The 35 degree diamond editor of a metric insert offers the sizes of its tip radius: 0.4
        /// mm (1/64 inch) with a 12.70 inscribed circle is a listed size, and 1.6 mm (1/16 inch)
        /// offers 9.52 only.
        /// </summary>
        [Fact]
        public void TheDiamondInsertEditorOffersTheMetricSizesOfItsTipRadius()
        {
            TestDatabase.UseNew("ToolDiamond35");
            DataRow diamond = SampleTools.AddLatheTool("35 degree diamond insert", 0);
            diamond["ToolTypeID"] = 202;
            diamond["TipRadius1"] = 0.4;
            diamond["InscribedCircle"] = 12.7;
            diamond["Thickness"] = 4.76;
            SQLServerConnection.Connection.UpdateAll();
            int id = Listed(diamond);
            var main = ShowMain();
            Run(() => DoubleClick(ToolView(main), "35 degree diamond insert"));
            ToolDefFormStandalone editor = Application.OpenForms.OfType<ToolDefFormStandalone>().Single();
            // 0.4 with 12.70 is a listed size, so the editor opens in the lists with Other
            // cleared.
            Assert.False(Find<CheckBox>(editor, "chkOther").Checked);
            ComboBox inscribed = Find<ComboBox>(editor, "cboInscribedDia");
            // The inscribed circle list holds the three sizes offered for the 0.4 tip radius.
            Assert.Equal(new[] { "6.35", "9.52", "12.70" }, inscribed.Items.Cast<object>().Select(inscribed.GetItemText));
            Assert.Equal("12.70", inscribed.Text);
            // Entry 5 of the tip radius list is the one the row stores afterwards as 1.6. Picking
            // it narrows the inscribed circle list to a single entry.
            Run(() => Find<ComboBox>(editor, "cboTipRad").SelectedIndex = 5);
            Assert.Equal(new[] { "9.52" }, inscribed.Items.Cast<object>().Select(inscribed.GetItemText));
            Run(() => Click(editor, "btnUpdate"));
            Close(main);

            SQLServerConnection.InitConnection();
            DataRow saved = Rows(Tables.Tools.TableName, "ToolID = " + id).Single();
            // Stored as the sizes shown: tip radius 1.6, inscribed circle 9.52 taken from the
            // narrowed list, and the thickness left at 4.76.
            Assert.Equal(new[] { 1.6, 9.52, 4.76 }, new[] { "TipRadius1", "InscribedCircle", "Thickness" }.Select(c => Convert.ToDouble(saved[c])));
        }

        /// <summary>
        /// A metric cut-off insert whose 0.25 tip radius is not a listed size opens in free entry
        /// with that radius. Clearing Other shows the lists on the first sizes, which the tool
        /// takes; sizes typed in free entry come back in the lists and are stored.
        /// </summary>
        [Fact]
        public void TheCutOffEditorKeepsItsSizesThroughTheOtherBox()
        {
            TestDatabase.UseNew("ToolCutOff");
            DataRow cutOff = SampleTools.AddLatheTool("Cut-off insert", 0);
            cutOff["ToolTypeID"] = 211;
            cutOff["TipWidth"] = 2.5;
            cutOff["TipRadius1"] = 0.25;
            cutOff["FaceAngle"] = 0.0;
            SQLServerConnection.Connection.UpdateAll();
            int id = Listed(cutOff);
            var main = ShowMain();
            Run(() => DoubleClick(ToolView(main), "Cut-off insert"));
            ToolDefFormStandalone editor = Application.OpenForms.OfType<ToolDefFormStandalone>().Single();
            CheckBox other = Find<CheckBox>(editor, "chkOther");
            // A tip radius of 0.25 is not in the list, so the editor opens in free entry with
            // Other ticked.
            Assert.True(other.Checked);
            // The free-entry box shows the stored 0.25 with three decimals.
            Assert.Equal("0.250", Find<Control>(editor, "txtMthTipRad").Text);

            // Clearing Other shows the lists on their first entries, and the row takes those
            // values: 2.5, 0.1 and -15.
            Run(() => other.Checked = false);
            Assert.Equal(new[] { "2.50", "0.10", "-15.0°" }, new[] { "cboTipWidth", "cboTipRad", "cboFaceAngle" }.Select(c => Find<ComboBox>(editor, c).Text));
            Assert.Equal(new[] { 2.5, 0.1, -15.0 }, new[] { "TipWidth", "TipRadius1", "FaceAngle" }.Select(c => Convert.ToDouble(editor.Row[c])));

            Run(() => other.Checked = true);
            // Each size is typed into its free-entry box and its Leave is raised, so the value
            // reaches the row before Other is cleared again.
            foreach (var size in new[] { new[] { "txtMthTipWidth", "3" }, new[] { "txtMthTipRad", "0.2" }, new[] { "txtMthFaceAngle", "5" }, new[] { "txtMthBackRelief", "1.5" } })
            {
                Type(editor, size[0], size[1]);
                Run(() => Leave(Find<Control>(editor, size[0])));
            }
            Run(() => other.Checked = false);
            // The lists now show the typed 3, 0.2 and 5, formatted as list entries with two
            // decimals or a degree sign.
            Assert.Equal(new[] { "3.00", "0.20", "5.0°" }, new[] { "cboTipWidth", "cboTipRad", "cboFaceAngle" }.Select(c => Find<ComboBox>(editor, c).Text));
            // The back relief is not one of the three lists, so it keeps its "1.500" in its own
            // box.
            Assert.Equal("1.500", Find<Control>(editor, "txtMthBackRelief").Text);
            Run(() => Click(editor, "btnUpdate"));
            Close(main);

            SQLServerConnection.InitConnection();
            DataRow saved = Rows(Tables.Tools.TableName, "ToolID = " + id).Single();
            // Stored as typed: 3, 0.2 and 5.
            Assert.Equal(new[] { 3.0, 0.2, 5.0 }, new[] { "TipWidth", "TipRadius1", "FaceAngle" }.Select(c => Convert.ToDouble(saved[c])));
        }

        /// <summary>
        /// A metric insert of listed sizes switched to inch, where its sizes are not listed, goes
        /// to free entry with its own tip radius, not the first inch radius of the list.
        /// </summary>
        [Fact]
        public void AnInsertSwitchedToInchShowsItsOwnTipRadiusInFreeEntry()
        {
            TestDatabase.UseNew("ToolInsertToInch");
            var inserts = new[]
            {
                new { Type = 211, Column = "TipWidth", Size = 3.0, Radius = 0.2 },         // cut-off
                new { Type = 204, Column = "InscribedCircle", Size = 12.7, Radius = 0.4 },  // square
                new { Type = 219, Column = "InscribedCircle", Size = 10.999978, Radius = 0.4 }, // Prime A
                new { Type = 201, Column = "InscribedCircle", Size = 12.7, Radius = 0.4 },  // 55° diamond
                new { Type = 205, Column = "InscribedCircle", Size = 12.7, Radius = 0.4 },  // triangle
                new { Type = 220, Column = "InscribedCircle", Size = 12.0, Radius = 0.8 },  // Prime B
            };
            foreach (var insert in inserts)
            {
                DataRow tool = SampleTools.AddLatheTool("Insert " + insert.Type, 0);
                tool["ToolTypeID"] = insert.Type;
                tool[insert.Column] = insert.Size;
                tool["TipRadius1"] = insert.Radius;
                // Types 219 and 220 (Prime A and B) get a thickness of 6.0, all others 4.76.
                tool["Thickness"] = insert.Type >= 219 ? 6.0 : 4.76;
                tool["FaceAngle"] = 5.0;
                // Each insert is edited on its unsaved in-memory row, and the editor is disposed
                // before the next one is built.
                using (var editor = new ToolDefFormStandalone(1, insert.Type) { ToolClassID = 1, ToolTypeID = insert.Type, Row = tool, NewTool = false })
                {
                    Run(() => editor.Show());
                    // In metric these sizes are listed, so Other starts cleared.
                    Assert.False(Find<CheckBox>(editor, "chkOther").Checked);
                    // Unit index 0 is the inch unit this test switches to. None of these sizes is
                    // listed there, so the editor goes to free entry.
                    Run(() => Find<ComboBox>(editor, "cboToolUnits").SelectedIndex = 0);
                    Assert.True(Find<CheckBox>(editor, "chkOther").Checked);
                    // Free entry shows the insert's own radius in four decimals, e.g. 0.2 as
                    // "0.2000", instead of the first inch radius of the list.
                    Assert.Equal(insert.Radius.ToString("0.0000"), Find<Control>(editor, "txtMthTipRad").Text);
                }
            }
        }

        /// <summary>
        /// The round and Prime B insert editors list the tip radius of a listed size: a metric
        /// 9.52 mm (3/8 inch) round insert with a 7.94 thickness, 10 mm offering 6.35 only, and
        /// an inch Prime B insert with a 0.063 radius.
        /// </summary>
        [Fact]
        public void TheRoundAndPrimeBEditorsListTheTipRadiiOfTheirSizes()
        {
            TestDatabase.UseNew("ToolTipRadii");
            DataRow round = SampleTools.AddLatheTool("Round insert", 0);
            round["ToolTypeID"] = 203;
            // For a round insert the size is stored in TipRadius1. The editor lists it in the tip
            // radius combo checked below.
            round["TipRadius1"] = 9.52;
            round["Thickness"] = 7.94;
            DataRow primeB = SampleTools.AddLatheTool("Prime B insert", 0);
            primeB["ToolTypeID"] = 220;
            // Unit 1 makes this Prime B an inch insert, so its 0.063 radius must be found in the
            // inch list.
            primeB["ToolUnitID"] = 1;
            primeB["TipRadius1"] = 0.063;
            primeB["InscribedCircle"] = 0.43307;
            primeB["Thickness"] = 0.236;
            SQLServerConnection.Connection.UpdateAll();
            int roundId = Listed(round);
            int primeBId = Listed(primeB);
            SQLServerConnection.InitConnection();
            var main = ShowMain();
            Run(() => DoubleClick(ToolView(main), "Round insert"));
            ToolDefFormStandalone editor = Application.OpenForms.OfType<ToolDefFormStandalone>().Single();
            Assert.False(Find<CheckBox>(editor, "chkOther").Checked);
            ComboBox tipRad = Find<ComboBox>(editor, "cboTipRad");
            ComboBox thickness = Find<ComboBox>(editor, "cboInsertThickness");
            Assert.Equal("9.52", tipRad.Text);
            Assert.Equal("7.94", thickness.Text);
            // Choosing "10.00" narrows the thickness list to the one entry 6.35.
            Run(() => tipRad.SelectedIndex = tipRad.FindStringExact("10.00"));
            Assert.Equal(new[] { "6.35" }, thickness.Items.Cast<object>().Select(thickness.GetItemText));
            Run(() => Click(editor, "btnUpdate"));
            Run(() => DoubleClick(ToolView(main), "Prime B insert"));
            editor = Application.OpenForms.OfType<ToolDefFormStandalone>().Single();
            Assert.False(Find<CheckBox>(editor, "chkOther").Checked);
            Assert.Equal("0.063", Find<ComboBox>(editor, "cboTipRad").Text);
            Run(() => Click(editor, "btnUpdate"));
            Close(main);

            SQLServerConnection.InitConnection();
            DataRow saved = Rows(Tables.Tools.TableName, "ToolID = " + roundId).Single();
            // The round insert is stored as picked: 10 and the single thickness offered, 6.35.
            Assert.Equal(new[] { 10.0, 6.35 }, new[] { "TipRadius1", "Thickness" }.Select(c => Convert.ToDouble(saved[c])));
            saved = Rows(Tables.Tools.TableName, "ToolID = " + primeBId).Single();
            // The Prime B insert keeps its three inch sizes exactly after OK.
            Assert.Equal(new[] { 0.063, 0.43307, 0.236 }, new[] { "TipRadius1", "InscribedCircle", "Thickness" }.Select(c => Convert.ToDouble(saved[c])));
        }

        /// <summary>
        /// A groove-style thread insert opens with its thread style, and the style chosen is
        /// stored as its position in the list.
        /// </summary>
        [Fact]
        public void AThreadInsertOpensWithItsStyleAndStoresTheOneChosen()
        {
            TestDatabase.UseNew("ToolThreadStyle");
            DataRow thread = SampleTools.AddLatheTool("Thread insert", 0);
            thread["ToolTypeID"] = 212;
            // Style 2 is the list position that shows "ISO".
            thread["ThreadStyle"] = 2;
            SQLServerConnection.Connection.UpdateAll();
            int id = Listed(thread);
            SQLServerConnection.InitConnection();
            var main = ShowMain();
            Run(() => DoubleClick(ToolView(main), "Thread insert"));
            ToolDefFormStandalone editor = Application.OpenForms.OfType<ToolDefFormStandalone>().Single();
            ComboBox style = Find<ComboBox>(editor, "cboThreadStyle");
            Assert.Equal("ISO", style.Text);
            // Position 5 is picked and checked after the reload as ThreadStyle 5, so the stored
            // value is the list position.
            Run(() => style.SelectedIndex = 5);
            Run(() => Click(editor, "btnUpdate"));
            Close(main);

            SQLServerConnection.InitConnection();
            Assert.Equal(5, Convert.ToInt32(Rows(Tables.Tools.TableName, "ToolID = " + id).Single()["ThreadStyle"]));
        }

        /// <summary>
        /// A groove-style thread insert opens with its width and insert type, and the type chosen
        /// is stored as its position in the list: a metric UN insert of any TPI, 6.48 wide, types
        /// None, Positive and Utility. A narrower width, with Other ticked and cleared, offers
        /// None only.
        /// </summary>
        [Fact]
        public void AThreadInsertOpensWithItsInsertTypeAndStoresTheOneChosen()
        {
            TestDatabase.UseNew("ToolThreadType");
            DataRow thread = SampleTools.AddLatheTool("Thread insert", 0);
            thread["ToolTypeID"] = 212;
            thread["ThreadStyle"] = 0;
            // ThreadsPerInch1 0 stands for an insert of any TPI. ThreadType 2 is the list position
            // shown as "Utility".
            thread["ThreadsPerInch1"] = 0.0;
            thread["Width"] = 6.48;
            thread["ThreadType"] = 2;
            SQLServerConnection.Connection.UpdateAll();
            int id = Listed(thread);
            SQLServerConnection.InitConnection();
            var main = ShowMain();
            Run(() => DoubleClick(ToolView(main), "Thread insert"));
            ToolDefFormStandalone editor = Application.OpenForms.OfType<ToolDefFormStandalone>().Single();
            ComboBox width = Find<ComboBox>(editor, "cboInsertWidth");
            ComboBox type = Find<ComboBox>(editor, "cboInsertType");
            Assert.Equal("6.48", width.Text);
            Assert.Equal("Utility", type.Text);
            // Position 1 is "Positive". Reopening the editor below shows that it was stored.
            Run(() => type.SelectedIndex = 1);
            Run(() => Click(editor, "btnUpdate"));
            Run(() => DoubleClick(ToolView(main), "Thread insert"));
            editor = Application.OpenForms.OfType<ToolDefFormStandalone>().Single();
            Assert.Equal("Positive", Find<ComboBox>(editor, "cboInsertType").Text);
            // Picking the first, narrower width and then ticking and clearing Other leaves only
            // None, which the type list then shows.
            Run(() => Find<ComboBox>(editor, "cboInsertWidth").SelectedIndex = 0);
            Run(() => Find<CheckBox>(editor, "chkOther").Checked = true);
            Run(() => Find<CheckBox>(editor, "chkOther").Checked = false);
            Assert.Equal("None", Find<ComboBox>(editor, "cboInsertType").Text);
            Run(() => Click(editor, "btnUpdate"));
            Close(main);

            SQLServerConnection.InitConnection();
            DataRow saved = Rows(Tables.Tools.TableName, "ToolID = " + id).Single();
            // Stored as the first width, 2.44, and ThreadType 0, the position of None.
            Assert.Equal(new[] { 2.44, 0 }, new[] { "Width", "ThreadType" }.Select(c => Convert.ToDouble(saved[c])));
        }

        /// <summary>
        /// A groove-style thread insert of an unlisted width opens in free entry with Other ticked
        /// and keeps its TPI and width; with Other cleared the lists show their entries for its
        /// TPI, and the tool takes them.
        /// </summary>
        [Fact]
        public void AThreadInsertOfAnUnlistedWidthKeepsItUntilOtherIsCleared()
        {
            TestDatabase.UseNew("ToolThreadFree");
            DataRow thread = SampleTools.AddLatheTool("Thread insert", 0);
            thread["ToolTypeID"] = 212;
            thread["ThreadStyle"] = 0;
            thread["ThreadsPerInch1"] = 12.0;
            thread["Width"] = 5.0;
            SQLServerConnection.Connection.UpdateAll();
            int id = Listed(thread);
            SQLServerConnection.InitConnection();
            var main = ShowMain();
            Run(() => DoubleClick(ToolView(main), "Thread insert"));
            ToolDefFormStandalone editor = Application.OpenForms.OfType<ToolDefFormStandalone>().Single();
            // Width 5.0 is not listed for 12 TPI, so the editor opens in free entry.
            Assert.True(Find<CheckBox>(editor, "chkOther").Checked);
            Run(() => Click(editor, "btnUpdate"));
            Close(main);

            SQLServerConnection.InitConnection();
            DataRow kept = Rows(Tables.Tools.TableName, "ToolID = " + id).Single();
            // OK with Other still ticked keeps the unlisted 12 TPI and 5.0 width exactly.
            Assert.Equal(new[] { 12.0, 5.0 }, new[] { "ThreadsPerInch1", "Width" }.Select(c => Convert.ToDouble(kept[c])));
            main = ShowMain();
            Run(() => DoubleClick(ToolView(main), "Thread insert"));
            editor = Application.OpenForms.OfType<ToolDefFormStandalone>().Single();
            Run(() => Find<CheckBox>(editor, "chkOther").Checked = false);
            // With Other cleared the lists show 12 TPI and their width 4.95, and OK stores those
            // two below.
            Assert.Equal(new[] { "12", "4.95" }, new[] { "cboThreadTPI", "cboInsertWidth" }.Select(n => Find<ComboBox>(editor, n).Text));
            Run(() => Click(editor, "btnUpdate"));
            Close(main);

            SQLServerConnection.InitConnection();
            DataRow saved = Rows(Tables.Tools.TableName, "ToolID = " + id).Single();
            Assert.Equal(new[] { 12.0, 4.95 }, new[] { "ThreadsPerInch1", "Width" }.Select(c => Convert.ToDouble(saved[c])));
        }

        /// <summary>
        /// A square and a 55 degree diamond insert of an unlisted thickness open with Other
        /// ticked; with Other cleared the lists show entries of their own, and the tool takes the
        /// sizes shown.
        /// </summary>
        [Fact]
        public void ClearingOtherOnAnUnlistedInsertStoresTheSizesShown()
        {
            TestDatabase.UseNew("ToolOtherCleared");
            var sizes = new[] { "TipRadius1", "InscribedCircle", "Thickness" };
            var inserts = new[] { new { Name = "Square insert", Type = 204 }, new { Name = "55 degree diamond insert", Type = 201 } };
            foreach (var insert in inserts)
            {
                DataRow tool = SampleTools.AddLatheTool(insert.Name, 0);
                tool["ToolTypeID"] = insert.Type;
                tool["InscribedCircle"] = 12.7;
                // An unlisted thickness of 5.0 makes both inserts open in free entry.
                tool["Thickness"] = 5.0;
                SQLServerConnection.Connection.UpdateAll();
                Listed(tool);
            }
            SQLServerConnection.InitConnection();
            var main = ShowMain();
            var shown = new System.Collections.Generic.Dictionary<string, string[]>();
            foreach (var insert in inserts)
            {
                Run(() => DoubleClick(ToolView(main), insert.Name));
                ToolDefFormStandalone editor = Application.OpenForms.OfType<ToolDefFormStandalone>().Single();
                Assert.True(Find<CheckBox>(editor, "chkOther").Checked);
                Run(() => Find<CheckBox>(editor, "chkOther").Checked = false);
                // The texts the lists show after Other is cleared are recorded per insert and
                // compared with the stored values below.
                shown[insert.Name] = new[] { "cboTipRad", "cboInscribedDia", "cboInsertThickness" }.Select(n => Find<ComboBox>(editor, n).Text).ToArray();
                Run(() => Click(editor, "btnUpdate"));
            }
            Close(main);

            SQLServerConnection.InitConnection();
            foreach (var insert in inserts)
            {
                DataRow saved = Rows(Tables.Tools.TableName, "Name = '" + insert.Name + "'").Single();
                // Each stored size formatted with two decimals must equal the list text, so the
                // tool took exactly the sizes shown.
                Assert.Equal(shown[insert.Name], sizes.Select(c => Convert.ToDouble(saved[c]).ToString("0.00")));
            }
        }

        [Fact]
        public void CancelInTheEditorLeavesTheToolAsItWasAndAddsNoTool()
        {
            TestDatabase.UseNew("ToolCancel");
            // The sample database gives the ball end mill a full set of stored values to compare
            // against.
            TestDatabase.RestoreSample();
            SQLServerConnection.InitConnection();
            // A snapshot of every column of the tool row, compared after the reload.
            object[] ball = Rows(Tables.Tools.TableName, "Name = 'Ball end mill D6'").Single().ItemArray;
            // The row counts of tools, shanks and group links, which must be the same once both
            // editors are cancelled.
            int[] counts = { Table(Tables.Tools.TableName).Rows.Count, Table(Tables.MillToolShanks.TableName).Rows.Count, Table(Tables.ToolsToolFavorites.TableName).Rows.Count };
            var main = ShowMain();
            // opened and cancelled with no change; then Add, whose editor's load stores what is
            // pending, cancelled too
            Run(() => DoubleClick(ToolView(main), "Ball end mill D6"));
            Click(Application.OpenForms.OfType<ToolDefFormStandalone>().Single(), "btnCancel");
            SelectRow(ToolView(main), "Ball end mill D6");
            Run(() => Side(main, "AddButton"));
            // The Add editor stores what is pending when it loads. Cancelling it must still leave
            // no new tool, shank or group link.
            Click(Application.OpenForms.OfType<ToolDefFormStandalone>().Single(), "btnCancel");
            // The sample lists six tools, and the cancelled Add left none added to the grid.
            Assert.Equal(6, GridNames(ToolView(main)).Length);
            Close(main);

            SQLServerConnection.InitConnection();
            DataRow saved = Rows(Tables.Tools.TableName, "Name = 'Ball end mill D6'").Single();
            Assert.Equal(ball, saved.ItemArray);
            // The shank's NeckRadius is still DBNull, so neither cancel wrote defaults into it.
            Assert.Equal(DBNull.Value, Rows(Tables.MillToolShanks.TableName, "MillToolShankID = " + saved["MillToolShankID"]).Single()["NeckRadius"]);
            Assert.Equal(counts, new[] { Table(Tables.Tools.TableName).Rows.Count, Table(Tables.MillToolShanks.TableName).Rows.Count, Table(Tables.ToolsToolFavorites.TableName).Rows.Count });
        }

        /// <summary>
        /// The drill editor's drill-diameter box shows the drill's stored diameter, not its shank's,
        /// in the standalone editor and in the plug-in's, and OK with no change keeps it.
        /// </summary>
        [Fact]
        public void TheDrillEditorsShowAndKeepTheDrillDiameter()
        {
            TestDatabase.UseNew("ToolDrillDia");
            TestDatabase.RestoreSample();
            SQLServerConnection.InitConnection();
            DataRow drill = Rows(Tables.Tools.TableName, "Name = 'Drill D8.5'").Single();
            // Diameter 10 and radius 5 are stored on the tool row itself. The editor must show
            // this diameter and not derive it from the shank.
            drill["Diameter"] = 10.0;
            drill["Radius"] = 5.0;
            SQLServerConnection.Connection.UpdateAll();
            SQLServerConnection.InitConnection();
            var main = ShowMain();
            Run(() => DoubleClick(ToolView(main), "Drill D8.5"));
            ToolDefFormStandalone editor = Application.OpenForms.OfType<ToolDefFormStandalone>().Single();
            Assert.Equal("10.000", Find<Control>(editor, "txtMthDrillDia").Text);
            Run(() => Click(editor, "btnUpdate"));
            Close(main);

            SQLServerConnection.InitConnection();
            drill = Rows(Tables.Tools.TableName, "Name = 'Drill D8.5'").Single();
            // OK with no change keeps the radius of 5.
            Assert.Equal(5.0, Convert.ToDouble(drill["Radius"]));
            using (var plugin = new ToolDefForm(0, 6) { ToolClassID = 0, ToolTypeID = 6, Row = drill, NewTool = false })
            {
                // The plug-in editor's update event is wired to a TMiQToolManagementControl
                // handler, the same way that control wires the editors it opens.
                plugin.UpdateButtonClicked += new TMiQToolManagementControl().ToolDefForm_UpdateButtonClicked;
                plugin.Show();
                Application.DoEvents();
                Assert.Equal("10.000", Find<Control>(plugin, "txtMthDrillDia").Text);
                Click(plugin, "btnUpdate");
            }

            SQLServerConnection.InitConnection();
            drill = Rows(Tables.Tools.TableName, "Name = 'Drill D8.5'").Single();
            // After the plug-in's OK both values are unchanged: radius 5, diameter 10.
            Assert.Equal(new[] { 5.0, 10.0 }, new[] { Convert.ToDouble(drill["Radius"]), Convert.ToDouble(drill["Diameter"]) });
        }

        /// <summary>
        /// The center drill editor of an inch tool offers the inch standard sizes, and the size
        /// picked fills in and stores its dimensions.
        /// </summary>
        [Fact]
        public void TheCenterDrillEditorFillsInTheStandardSizePicked()
        {
            TestDatabase.UseNew("ToolCenterDrill");
            DataRow drill = SampleTools.AddMillTool("Center drill", 0);
            drill["ToolTypeID"] = 7;
            // Unit 1 puts the editor on the inch list of standard sizes, whose last entry is
            // checked below.
            drill["ToolUnitID"] = 1;
            SQLServerConnection.Connection.UpdateAll();
            Listed(drill);
            var main = ShowMain();
            Run(() => DoubleClick(ToolView(main), "Center drill"));
            ToolDefFormStandalone editor = Application.OpenForms.OfType<ToolDefFormStandalone>().Single();
            ComboBox sizes = Find<ComboBox>(editor, "cboToolSizesSelection");
            Assert.Equal("#8: 3/4", sizes.Items[sizes.Items.Count - 1]);
            sizes.SelectedIndex = sizes.Items.Count - 1;
            Run(() => Click(editor, "btnUpdate"));
            Close(main);

            SQLServerConnection.InitConnection();
            drill = Rows(Tables.Tools.TableName, "Name = 'Center drill'").Single();
            // Picking the last standard size stores its diameter 0.75 and length 3.5.
            Assert.Equal(new[] { 0.75, 3.5 }, new[] { Convert.ToDouble(drill["Diameter"]), Convert.ToDouble(drill["Length"]) });
        }

        /// <summary>
        /// A shank diameter typed into the bore editor is kept when the straight shank is chosen
        /// afterwards, and stored as the straight shank's radius.
        /// </summary>
        [Fact]
        public void TheBoreEditorStoresTheShankDiameterTypedForAStraightShank()
        {
            TestDatabase.UseNew("ToolBoreShank");
            DataRow bore = SampleTools.AddMillTool("Bore", 0);
            bore["ToolTypeID"] = 9;
            DataRow shank = Rows(Tables.MillToolShanks.TableName, "MillToolShankID = " + bore["MillToolShankID"]).Single();
            // The bore starts with shank type 1 and a neck radius of 4, so switching to the
            // straight shank must not replace the typed diameter with one of these.
            shank["ShankTypeID"] = 1;
            shank["NeckRadius"] = 4.0;
            SQLServerConnection.Connection.UpdateAll();
            Listed(bore);
            var main = ShowMain();
            Run(() => DoubleClick(ToolView(main), "Bore"));
            ToolDefFormStandalone editor = Application.OpenForms.OfType<ToolDefFormStandalone>().Single();
            Type(editor, "txtMthShankDia", "9");
            // Index 0 is the straight shank. Choosing it after typing keeps "9.000" in the box.
            Find<ComboBox>(editor, "cboToolShankSelection").SelectedIndex = 0;
            Assert.Equal("9.000", Find<Control>(editor, "txtMthShankDia").Text);
            Run(() => Click(editor, "btnUpdate"));
            Close(main);

            SQLServerConnection.InitConnection();
            shank = Rows(Tables.MillToolShanks.TableName, "MillToolShankID = " + bore["MillToolShankID"]).Single();
            // Shank type 0 and radius 4.5, half the typed 9.
            Assert.Equal(new[] { 0.0, 4.5 }, new[] { Convert.ToDouble(shank["ShankTypeID"]), Convert.ToDouble(shank["Radius"]) });
        }

        /// <summary>
        /// The shank diameters typed into the mill editors are stored: a stepped countersink keeps
        /// its shank and large diameters apart, a stepped tap's large diameter is halved into its
        /// radius, and a straight shank's diameter is its radius in the other editors (the convex
        /// tip mill's with options).
        /// </summary>
        [Fact]
        public void TheMillEditorsStoreTheShankDiametersTyped()
        {
            TestDatabase.UseNew("ToolShankDias");
            // Shank type 2 gives the stepped shank, which has a large diameter box. The
            // countersink and tap use it, and all other tools keep a straight shank (0).
            var tools = new[] { new { Name = "Countersink", Type = 11, Shank = 2 }, new { Name = "Tap", Type = 10, Shank = 2 },
                new { Name = "Bore", Type = 9, Shank = 0 }, new { Name = "Thread mill", Type = 21, Shank = 0 }, new { Name = "Convex tip mill", Type = 23, Shank = 0 },
                new { Name = "Shell mill", Type = 3, Shank = 0 }, new { Name = "Face mill", Type = 4, Shank = 0 }, new { Name = "Key cutter", Type = 5, Shank = 0 },
                new { Name = "Half profile thread mill", Type = 15, Shank = 0 }, new { Name = "Back bore", Type = 16, Shank = 0 }, new { Name = "Roundover", Type = 18, Shank = 0 },
                new { Name = "Lollipop", Type = 22, Shank = 0 }, new { Name = "Barrel mill", Type = 24, Shank = 0 }, new { Name = "Dove tail", Type = 25, Shank = 0 },
                new { Name = "Tangent mill", Type = 29, Shank = 0 }, new { Name = "Tapered barrel mill", Type = 30, Shank = 0 } };
            foreach (var tool in tools)
            {
                DataRow mill = SampleTools.AddMillTool(tool.Name, 0);
                mill["ToolTypeID"] = tool.Type;
                // Only type 23 (the convex tip mill) is stored with options, so its editor opens
                // with them.
                mill["HasOptions"] = tool.Type == 23;
                Rows(Tables.MillToolShanks.TableName, "MillToolShankID = " + mill["MillToolShankID"]).Single()["ShankTypeID"] = tool.Shank;
                SQLServerConnection.Connection.UpdateAll();
                Listed(mill);
            }
            var main = ShowMain();
            foreach (var tool in tools)
            {
                Run(() => DoubleClick(ToolView(main), tool.Name));
                ToolDefFormStandalone editor = Application.OpenForms.OfType<ToolDefFormStandalone>().Single();
                // The tap editor is not given a shank diameter. Only its large diameter is typed
                // below.
                if (tool.Type != 10)
                    Type(editor, "txtMthShankDia", "12");
                if (tool.Shank == 2)
                    Type(editor, "txtMthShankLargeDia", "20");
                Run(() => Click(editor, "btnUpdate"));
            }
            Close(main);

            SQLServerConnection.InitConnection();
            Func<string, DataRow> shank = name => Rows(Tables.MillToolShanks.TableName, "MillToolShankID = " + Rows(Tables.Tools.TableName, "Name = '" + name + "'").Single()["MillToolShankID"]).Single();
            // The stepped countersink keeps its two diameters apart: large 20 → Radius 10, shank
            // 12 → NeckRadius 6.
            Assert.Equal(new[] { 10.0, 6.0 }, new[] { "Radius", "NeckRadius" }.Select(c => Convert.ToDouble(shank("Countersink")[c])));
            // The tap's large diameter 20 is halved into Radius 10.
            Assert.Equal(10.0, Convert.ToDouble(shank("Tap")["Radius"]));
            // Skip(2) passes over the countersink and tap. Every straight shank stores the typed
            // 12 as radius 6.
            foreach (var tool in tools.Skip(2))
                Assert.Equal(6.0, Convert.ToDouble(shank(tool.Name)["Radius"]));
        }

        /// <summary>
        /// The dove tail editor stores the angle typed as the tool's draft angle, where it loads it
        /// from, and leaves the shank's neck length alone.
        /// </summary>
        [Fact]
        public void TheDoveTailEditorStoresItsAngleAndKeepsTheNeckLength()
        {
            TestDatabase.UseNew("ToolDoveTail");
            DataRow dovetail = SampleTools.AddMillTool("Dove tail", 0);
            dovetail["ToolTypeID"] = 25;
            DataRow shank = Rows(Tables.MillToolShanks.TableName, "MillToolShankID = " + dovetail["MillToolShankID"]).Single();
            // A neck length is stored first. The dove tail's angle must not overwrite it.
            shank["NeckLength"] = 20.0;
            SQLServerConnection.Connection.UpdateAll();
            Listed(dovetail);
            var main = ShowMain();
            Run(() => DoubleClick(ToolView(main), "Dove tail"));
            ToolDefFormStandalone editor = Application.OpenForms.OfType<ToolDefFormStandalone>().Single();
            Type(editor, "txtMthTaperAngle", "60");
            Run(() => Click(editor, "btnUpdate"));
            Close(main);

            SQLServerConnection.InitConnection();
            dovetail = Rows(Tables.Tools.TableName, "Name = 'Dove tail'").Single();
            shank = Rows(Tables.MillToolShanks.TableName, "MillToolShankID = " + dovetail["MillToolShankID"]).Single();
            // The typed 60 is stored as the tool's DraftAngle, and the shank keeps NeckLength 20.
            Assert.Equal(new[] { 60.0, 20.0 }, new[] { Convert.ToDouble(dovetail["DraftAngle"]), Convert.ToDouble(shank["NeckLength"]) });
        }

        /// <summary>
        /// The spot drill editor shows and keeps the drill's diameter, not its shank's.
        /// </summary>
        [Fact]
        public void TheSpotDrillEditorKeepsTheDrillDiameter()
        {
            TestDatabase.UseNew("ToolSpotDrill");
            TestDatabase.RestoreSample();
            SQLServerConnection.InitConnection();
            DataRow drill = Rows(Tables.Tools.TableName, "Name = 'Drill D8.5'").Single();
            // Type 8 turns the sample drill into a spot drill.
            drill["ToolTypeID"] = 8;
            // A shank radius of 5 (diameter 10) differs from the drill's 8.5, so the two values
            // can be told apart.
            Rows(Tables.MillToolShanks.TableName, "MillToolShankID = " + drill["MillToolShankID"]).Single()["Radius"] = 5.0;
            SQLServerConnection.Connection.UpdateAll();
            SQLServerConnection.InitConnection();
            var main = ShowMain();
            Run(() => DoubleClick(ToolView(main), "Drill D8.5"));
            ToolDefFormStandalone editor = Application.OpenForms.OfType<ToolDefFormStandalone>().Single();
            // The editor shows the drill's own 8.5, not the shank's 10.
            Assert.Equal("8.500", Find<Control>(editor, "txtMthDrillDia").Text);
            Run(() => Click(editor, "btnUpdate"));
            Close(main);

            SQLServerConnection.InitConnection();
            Assert.Equal(8.5, Convert.ToDouble(Rows(Tables.Tools.TableName, "Name = 'Drill D8.5'").Single()["Diameter"]));
        }

        /// <summary>
        /// The tap editor shows and keeps the tap's diameter, not its shank's.
        /// </summary>
        [Fact]
        public void TheTapEditorKeepsTheTapDiameter()
        {
            TestDatabase.UseNew("ToolTap");
            DataRow tap = SampleTools.AddMillTool("Tap M8", 0);
            tap["ToolTypeID"] = 10;
            // The tap's own diameter of 8 is stored on the tool row. The editor must show it, not
            // the shank's.
            tap["Diameter"] = 8.0;
            SQLServerConnection.Connection.UpdateAll();
            Listed(tap);
            var main = ShowMain();
            Run(() => DoubleClick(ToolView(main), "Tap M8"));
            ToolDefFormStandalone editor = Application.OpenForms.OfType<ToolDefFormStandalone>().Single();
            Assert.Equal("8.000", Find<Control>(editor, "txtMthTapDia").Text);
            Run(() => Click(editor, "btnUpdate"));
            Close(main);

            SQLServerConnection.InitConnection();
            Assert.Equal(8.0, Convert.ToDouble(Rows(Tables.Tools.TableName, "Name = 'Tap M8'").Single()["Diameter"]));
        }

        /// <summary>
        /// The tapered barrel mill editor shows the stored shank taper length and keeps the one
        /// typed when the shank type is changed.
        /// </summary>
        [Fact]
        public void TheTaperedBarrelEditorKeepsTheShankTaperLength()
        {
            TestDatabase.UseNew("ToolTaperLength");
            TestDatabase.RestoreSample();
            SQLServerConnection.InitConnection();
            DataRow mill = Rows(Tables.Tools.TableName, "Name = 'Finish end mill D10'").Single();
            // Type 30 turns the sample end mill into a tapered barrel mill, and shank type 1 comes
            // with a taper length of 20.
            mill["ToolTypeID"] = 30;
            DataRow shank = Rows(Tables.MillToolShanks.TableName, "MillToolShankID = " + mill["MillToolShankID"]).Single();
            shank["ShankTypeID"] = 1;
            shank["TaperLength"] = 20.0;
            SQLServerConnection.Connection.UpdateAll();
            SQLServerConnection.InitConnection();
            var main = ShowMain();
            Run(() => DoubleClick(ToolView(main), "Finish end mill D10"));
            ToolDefFormStandalone editor = Application.OpenForms.OfType<ToolDefFormStandalone>().Single();
            Control geometry = Find<Panel>(editor, "pnlToolSizeDetails").Controls.Cast<Control>().Single();
            Assert.Equal("20.000", Find<Control>(geometry, "txtMthShankTaperLength").Text);
            Type(geometry, "txtMthShankTaperLength", "25");
            // Switching the shank type to 2 and back to 1 must not reset the 25 typed before.
            Find<ComboBox>(geometry, "cboToolShankSelection").SelectedIndex = 2;
            Find<ComboBox>(geometry, "cboToolShankSelection").SelectedIndex = 1;
            Run(() => Click(editor, "btnUpdate"));
            Close(main);

            SQLServerConnection.InitConnection();
            // The typed 25 is stored on the tool's shank row.
            Assert.Equal(25.0, Convert.ToDouble(Rows(Tables.MillToolShanks.TableName, "MillToolShankID = " + mill["MillToolShankID"]).Single()["TaperLength"]));
        }

        // ---------------------------------------------------------------- delete, duplicate

        [Fact]
        public void ToolsAreDuplicatedAndDeleted()
        {
            TestDatabase.UseNew("ToolDelete");
            int drill = Listed(SampleTools.AddMillTool("Drill D8.5", 0));
            int turning = Listed(SampleTools.AddLatheTool("Turning insert", 0));
            Listed(SampleTools.AddMillTool("Ball end mill D6", 0));
            // The drill is put in a "Drills" group as well, so deleting it must remove both of its
            // group links.
            int group = AddGroup("Drills", drill);
            SQLServerConnection.InitConnection();
            var main = ShowMain();
            ToolManagementControl tools = ToolView(main);

            // the copy is named after the tool and gets a shank of its own
            SelectRow(tools, "Drill D8.5");
            Run(() => Side(main, "DuplicateButton"));
            // The copy's name is the tool's name, an underscore and BUTTONS string 9 of the loaded
            // language.
            string copyName = "Drill D8.5_" + Lang.Languages.GetString(Lang.Languages.StringTypes.BUTTONS, 9);
            Assert.Contains(copyName, GridNames(tools));
            // a tool without a shank (the turning insert) is copied without one
            SelectRow(tools, "Turning insert");
            Run(() => Side(main, "DuplicateButton"));
            // The turning insert's copy carries the same suffix.
            string turningCopy = copyName.Replace("Drill D8.5", "Turning insert");

            // two tools deleted with one answer: delete all
            SelectRow(tools, "Drill D8.5");
            // The turning insert's row is selected too, so both tools are deleted in one action
            // while the drill stays the current cell.
            tools.ManagerDataGridView.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Name"].Value.ToString() == "Turning insert").Selected = true;
            OnDialog<DeleteDialog>(d =>
            {
                // Delete all answers for both tools, so only one delete dialog is armed.
                Find<CheckBox>(d, "DeleteAllCheckBox").Checked = true;
                Click(d, "DeleteButton");
            });
            Run(() => Side(main, "DeleteButton"));
            // The grid keeps the copies and the ball end mill, in the order they were stored.
            Assert.Equal(new[] { "Ball end mill D6", copyName, turningCopy }, GridNames(tools));
            Close(main);

            SQLServerConnection.InitConnection();
            Assert.Empty(Rows(Tables.Tools.TableName, "ToolID IN (" + drill + "," + turning + ")"));
            // The deleted tools' group links are gone, including the drill's link to "Drills".
            Assert.Empty(Rows(Tables.ToolsToolFavorites.TableName, "ToolID IN (" + drill + "," + turning + ")"));
            DataRow copy = Rows(Tables.Tools.TableName, "Name = '" + copyName + "'").Single();
            // The copy keeps the drill's radius of 5, and its shank length of 40 below comes from
            // the drill's shank.
            Assert.Equal(5.0, Convert.ToDouble(copy["Radius"]));
            DataRow copyShank = Rows(Tables.MillToolShanks.TableName, "MillToolShankID = " + copy["MillToolShankID"]).Single();
            Assert.Equal(40.0, Convert.ToDouble(copyShank["Length"]));
            // The copy is in group 0. The "Drills" group itself survives the deletion of the only
            // tool it held.
            Assert.Single(Rows(Tables.ToolsToolFavorites.TableName, "ToolFavoriteID = 0 AND ToolID = " + copy["ToolID"]));
            Assert.Single(Rows(Tables.ToolFavorites.TableName, "ToolFavoriteID = " + group));
            // The turning insert had no mill shank, and its copy has none either.
            Assert.Equal(DBNull.Value, Rows(Tables.Tools.TableName, "Name = '" + turningCopy + "'").Single()["MillToolShankID"]);
        }

        [Fact]
        public void AToolWithStockIsDeletedAndSoIsTheNextOne()
        {
            // the sample's Finish end mill D10 (tool 0) has stock 5 in stock 1
            TestDatabase.UseNew("ToolDeleteStock");
            TestDatabase.RestoreSample();
            SQLServerConnection.InitConnection();
            // The sample stores exactly one stock row for tool 0.
            Assert.Single(Rows(tmSQL.StocksTools.TableName, "ToolID = 0"));
            var main = ShowMain();
            ToolManagementControl tools = ToolView(main);
            // The tool with stock is deleted first and another tool right after it, so the first
            // deletion must leave the delete action working.
            foreach (string name in new[] { "Finish end mill D10", "Drill D8.5" })
            {
                SelectRow(tools, name);
                OnDialog<DeleteDialog>(d => Click(d, "DeleteButton"));
                Run(() => Side(main, "DeleteButton"));
            }
            Close(main);

            SQLServerConnection.InitConnection();
            Assert.Empty(Rows(Tables.Tools.TableName, "ToolID = 0 OR Name = 'Drill D8.5'"));
            // The stock row of tool 0 was deleted with the tool.
            Assert.Empty(Rows(tmSQL.StocksTools.TableName, "ToolID = 0"));
        }

        // ---------------------------------------------------------------- groups

        [Fact]
        public void ToolGroupsAreMadeFilledFilterTheListAndAreDeleted()
        {
            TestDatabase.UseNew("ToolGroups");
            int drill = Listed(SampleTools.AddMillTool("Drill D8.5", 0));
            Listed(SampleTools.AddLatheTool("Turning insert", 0));
            SQLServerConnection.InitConnection();
            var main = ShowMain();
            ToolManagementControl tools = ToolView(main);

            OnDialog<FavoriteManagementWindow>(w =>
            {
                // The group name dialog is armed inside the window's handler, just before
                // NewButton opens it modally and blocks until SaveButton closes it.
                OnDialog<FavoritesDialog>(d =>
                {
                    Type(d, "NameTextBox", "Drills");
                    Click(d, "SaveButton");
                });
                Click(w, "NewButton");
                // The second tab assigns tools to the group chosen in FavoriteComboBox, by moving
                // them from AvailableList to ContainsList.
                Find<TabControl>(w, "tabControl1").SelectedIndex = 1;
                Find<ComboBox>(w, "FavoriteComboBox").SelectedValue = GroupId("Drills");
                Find<ListView>(w, "AvailableList").Items.Cast<ListViewItem>().Single(i => i.Text == "Drill D8.5").Selected = true;
                Click(w, "RightButton");
                Assert.Equal(new[] { "Drill D8.5" }, Find<ListView>(w, "ContainsList").Items.Cast<ListViewItem>().Select(i => i.Text));
                // Closing the window ends its modal loop, so the side menu's handler and Run can
                // return.
                w.Close();
            });
            Run(() => Side(main, "AddFavoriteButton"));

            // the group chosen in the side menu filters the list
            int group = GroupId("Drills");
            ComboBox groups = Find<ComboBox>(main, "FavoritesComboBox");
            groups.SelectedValue = group;
            // Choosing the new group in the side menu filters the grid to its one tool.
            Assert.Equal(new[] { "Drill D8.5" }, GridNames(tools));
            groups.SelectedValue = 0;
            Close(main);
            SQLServerConnection.InitConnection();
            // The link between the group and the drill is stored.
            Assert.Single(Rows(Tables.ToolsToolFavorites.TableName, "ToolFavoriteID = " + group + " AND ToolID = " + drill));

            main = ShowMain();
            OnDialog<FavoriteManagementWindow>(w =>
            {
                Find<ListView>(w, "FavoritesList").Items.Cast<ListViewItem>().Single(i => i.Text == "Drills").Selected = true;
                // The delete asks to confirm, and is answered Yes before the button is clicked.
                OnMessageBox("Yes");
                Click(w, "DeleteButton");
                w.Close();
            });
            Run(() => Side(main, "AddFavoriteButton"));
            // Both tools are still listed once the group is deleted.
            Assert.Equal(2, GridNames(ToolView(main)).Length);
            Close(main);
            SQLServerConnection.InitConnection();
            Assert.Empty(Rows(Tables.ToolFavorites.TableName, "ToolFavoriteID = " + group));
            Assert.Empty(Rows(Tables.ToolsToolFavorites.TableName, "ToolFavoriteID = " + group));
            // The group and its links are gone, but the tool remains.
            Assert.Single(Rows(Tables.Tools.TableName, "ToolID = " + drill));
        }

        // ---------------------------------------------------------------- print

        [Fact]
        public void TheListIsPrinted()
        {
            // Mono offers no printer without a CUPS server, and its print dialog's OK then does
            // nothing: the choice of rows and the printer dialog are driven, then the pages the
            // print preview shows are drawn from the view's own print document.
            TestDatabase.UseNew("ToolPrint");
            // Forty tools need more than one printed page, which the check on all rows below
            // expects.
            for (int i = 1; i <= 40; i++)
                Listed(SampleTools.AddMillTool("Drill D" + i, 0));
            SQLServerConnection.InitConnection();
            var main = ShowMain();
            ToolManagementControl tools = ToolView(main);
            SelectRow(tools, "Drill D7");
            // The print choice is answered with the selected rows only.
            OnDialog<ToolManager.ExtraComponents.PrintSelectionDlg>(d => Click(d, "SelectedButton"));
            // The print dialog's form has the type name DialogForm. Its Cancel button is searched
            // among its controls and their direct children.
            OnForm("PrintDialog", f => f.GetType().Name == "DialogForm", f => f.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>())).OfType<Button>().Single(b => b.Text == "Cancel").PerformClick());
            Run(() => Click(Find<TopMenuControl>(main, "TopMenu"), "PrintButton"));
            // Cancelling the print dialog must not open a print preview.
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is PrintPreviewDialog);

            // the pages as SetupPrinter sets them up: all rows, then only the selected one
            Assert.True(PreviewPages(tools, false) >= 2);
            Assert.Equal(1, PreviewPages(tools, true));
            Close(main);
        }

        /// <summary>
        /// The pages the view's print handler draws, as the print preview would call it, onto
        /// page-sized bitmaps, with the printer SetupPrinter makes (title, company, paging, trial
        /// watermark).
        /// </summary>
        private static int PreviewPages(ToolManagementControl tools, bool selection)
        {
            // The view's print document is a private field of the TableManagementControl base
            // class, so it is read by reflection.
            var document = (System.Drawing.Printing.PrintDocument)typeof(TableManagementControl).GetField("DataGridPrintDocument", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tools);
            // A printer set up the way SetupPrinter sets it up. The last argument chooses between
            // all rows and the selection.
            var printer = new ToolManager.ExtraComponents.DataGridViewPrinter(tools.ManagerDataGridView, document, false, true, "Tools",
                new System.Drawing.Font("Tahoma", 18, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, "FendaVo", true, true, selection);
            // The print handler reads the printer from the private Printer field, so it is
            // replaced there before any page is drawn.
            typeof(TableManagementControl).GetField("Printer", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(tools, printer);
            // The handler the print preview would call for each page.
            MethodInfo printPage = typeof(ToolManagementControl).GetMethod("DataGridPrintDocument_PrintPage", BindingFlags.Instance | BindingFlags.NonPublic);
            // The same rectangle serves as both the margin bounds and the page bounds of every
            // page.
            var page = new System.Drawing.Rectangle(0, 0, 850, 1100);
            int pages = 0;
            bool more = true;
            // Pages are drawn until the handler reports no more. The cap of 100 stops a handler
            // that always sets HasMorePages.
            while (more && pages < 100)
            {
                using (var bitmap = new System.Drawing.Bitmap(page.Width, page.Height))
                using (var graphics = System.Drawing.Graphics.FromImage(bitmap))
                {
                    // No page settings are passed. The handler gets only the graphics and the
                    // bounds.
                    var e = new System.Drawing.Printing.PrintPageEventArgs(graphics, page, page, null);
                    printPage.Invoke(tools, new object[] { document, e });
                    more = e.HasMorePages;
                    pages++;
                }
            }
            return pages;
        }

        // ---------------------------------------------------------------- export

        [Fact]
        public void SelectedOrAllToolsAreExportedToCsvXmlAndEurekaToolDb()
        {
            TestDatabase.UseNew("ToolExport");
            Listed(SampleTools.AddMillTool("Finish end mill D10", 0));
            // The quotes in this name check how the CSV export escapes them.
            Listed(SampleTools.AddMillTool("Drill \"D8.5\"", 0));
            Listed(SampleTools.AddLatheTool("Turning insert", 0));
            SQLServerConnection.InitConnection();
            var main = ShowMain();
            SelectRow(ToolView(main), "Finish end mill D10");
            // A folder of its own for each run. It is deleted with everything in it at the end.
            string folder = Path.Combine(Path.GetTempPath(), "toolexport-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);

            // CSV, all rows: semicolons, every field quoted, inner quotes doubled
            OnSaveDialog(Path.Combine(folder, "tools.csv"), 1);
            OnDialog<ToolManager.ExtraComponents.ExportSelectionDlg>(d => Click(d, "AllButton"));
            Run(() => Side(main, "ExportButton"));
            string[] csv = File.ReadAllLines(Path.Combine(folder, "tools.csv"));
            // One header line and three tool lines.
            Assert.Equal(4, csv.Length);
            Assert.StartsWith("\"" + ToolView(main).ManagerDataGridView.Columns[0].HeaderText + "\";", csv[0]);
            // Every field is quoted and inner quotes are doubled, so Drill "D8.5" is written as
            // "Drill ""D8.5""".
            Assert.Contains(csv, l => l.Contains("\"Drill \"\"D8.5\"\"\""));

            // CSV, the selected row
            OnSaveDialog(Path.Combine(folder, "selected.csv"), 1);
            OnDialog<ToolManager.ExtraComponents.ExportSelectionDlg>(d => Click(d, "SelectedButton"));
            Run(() => Side(main, "ExportButton"));
            // The header line and the one selected row.
            Assert.Equal(2, File.ReadAllLines(Path.Combine(folder, "selected.csv")).Length);

            // XML: Yes exports the selection, No all rows
            OnSaveDialog(Path.Combine(folder, "tools.xml"), 2);
            // For XML the choice is a message box. No exports all rows.
            OnMessageBox("No");
            Run(() => Side(main, "ExportButton"));
            var xml = System.Xml.Linq.XDocument.Load(Path.Combine(folder, "tools.xml"));
            // One element per grid row, numbered from 1 in grid order, so the third is the turning
            // insert.
            Assert.Equal(new[] { "Tool-1", "Tool-2", "Tool-3" }, xml.Root.Elements().Select(e => e.Name.LocalName));
            Assert.Equal("Turning insert", xml.Root.Element("Tool-3").Element("Name").Value);

            // the TOOLDB of Eureka: the selected mill as a TOOL with its cutter and shank
            OnSaveDialog(Path.Combine(folder, "eureka.xml"), 3);
            Run(() => Side(main, "ExportButton"));
            var toolDb = System.Xml.Linq.XDocument.Load(Path.Combine(folder, "eureka.xml"));
            System.Xml.Linq.XElement tool = toolDb.Root.Elements("TOOL").Single();
            Assert.Equal("Finish end mill D10", tool.Element("DESCR").Value);
            Assert.Equal("10", tool.Attribute("DIAMETER").Value);
            Assert.Equal("75", tool.Attribute("OFFSETZ").Value);
            // The corner radius of the seeded end mill, written as the cutter's FILLET.
            Assert.Equal("0.5", tool.Element("CUTTER").Element("FILLET").Value);   // the corner radius
            Close(main);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void TheEurekaToolDbShankIsTheLengthLessTheFluteLengthForAnyLength()
        {
            TestDatabase.UseNew("ToolExportLength");
            DataRow mill = SampleTools.AddMillTool("End mill L80.5", 0);
            // The tool is linked into the group first. Its length is changed afterwards and stored
            // with UpdateAll.
            Listed(mill);
            mill["Length"] = 80.5;
            SQLServerConnection.Connection.UpdateAll();
            SQLServerConnection.InitConnection();
            var main = ShowMain();
            string file = Path.Combine(Path.GetTempPath(), "eureka-" + Guid.NewGuid().ToString("N") + ".xml");
            OnSaveDialog(file, 3);
            Run(() => Side(main, "ExportButton"));
            // the flute length is 30
            Assert.Equal("50.5", System.Xml.Linq.XDocument.Load(file).Root.Element("TOOL").Element("SHANK").Element("HEIGHT").Value);
            Close(main);
            File.Delete(file);
        }

        // ---------------------------------------------------------------- stocks, setup data

        [Fact]
        public void StocksAreAddedAndRenamedAndHoldTheToolsQuantities()
        {
            TestDatabase.UseNew("ToolStocks");
            int mill = Listed(SampleTools.AddMillTool("Finish end mill D10", 0));
            int drill = Listed(SampleTools.AddMillTool("Drill D8.5", 0));
            // Cabinet 1 holds 5 of the end mill. The drill's changes below must leave that
            // quantity alone.
            SampleTools.AddStock("Cabinet 1", mill, 5);
            SQLServerConnection.InitConnection();
            var main = ShowMain();
            Run(() => DoubleClick(ToolView(main), "Drill D8.5"));
            ToolDefFormStandalone editor = Application.OpenForms.OfType<ToolDefFormStandalone>().Single();
            TabPage logistics = Find<TabPage>(editor, "LogisticsTab");
            ((TabControl)logistics.Parent).SelectedTab = logistics;
            DataGridView stocks = Find<DataGridView>(editor, "dgvStocks");
            // The drill starts with quantity 0 in the first stock row.
            Assert.Equal(0, Convert.ToInt32(stocks.Rows[0].Cells["Quantity"].Value));

            // the stock management: a new stock, then renamed
            OnDialog<StockManagementForm>(w =>
            {
                // The stock name dialog is armed before each button that opens it. Each
                // registration answers one dialog, since its timer stops after the first match.
                OnDialog<StockDialog>(d =>
                {
                    Type(d, "NameTextBox", "Shelf A");
                    Click(d, "SaveButton");
                });
                Click(w, "NewButton");
                ListView list = Find<ListView>(w, "StockList");
                list.Items.Cast<ListViewItem>().Single(i => i.Text == "Shelf A").Selected = true;
                OnDialog<StockDialog>(d =>
                {
                    Assert.Equal("Shelf A", Find<TextBox>(d, "NameTextBox").Text);
                    Type(d, "NameTextBox", "Shelf A1");
                    Click(d, "SaveButton");
                });
                Click(w, "RenameButton");
                // Sorting the names makes the check independent of the list's order.
                Assert.Equal(new[] { "Cabinet 1", "Shelf A1" }, list.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(n => n));
                w.Close();
            });
            // This editor button opens the stock management window that the handler above drives.
            Run(() => Click(editor, "buttonManageLocations"));

            // the drill's quantities: two in the new stock (the + button twice), one in cabinet 1
            StockCellClick(stocks, "Shelf A1", "IncreaseQuantity");
            // Two clicks on the + cell of the new stock give a quantity of 2.
            StockCellClick(stocks, "Shelf A1", "IncreaseQuantity");
            StockCellClick(stocks, "Cabinet 1", "IncreaseQuantity");
            // a quantity typed into the grid and committed with Enter, then the grid again
            stocks.CurrentCell = stocks.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["StockName"].Value.ToString() == "Cabinet 1").Cells["Quantity"];
            // The text goes into the grid's editing control and is committed with Enter. It
            // replaces the 1 that the + click gave.
            stocks.EditingControl.Text = "4";
            // Enter is raised through the protected ProcessDialogKey, as a key press would raise
            // it.
            Run(() => typeof(Control).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(stocks.EditingControl, new object[] { Keys.Enter }));
            Assert.Equal(4, Convert.ToInt32(stocks.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["StockName"].Value.ToString() == "Cabinet 1").Cells["Quantity"].Value));
            editor.Close();
            Close(main);

            SQLServerConnection.InitConnection();
            int shelfId = Convert.ToInt32(Rows(tmSQL.Stocks.TableName, "StockName = 'Shelf A1'").Single()["StockID"]);
            int cabinetId = Convert.ToInt32(Rows(tmSQL.Stocks.TableName, "StockName = 'Cabinet 1'").Single()["StockID"]);
            Assert.Equal(2, Convert.ToInt32(Rows(tmSQL.StocksTools.TableName, "StockID = " + shelfId + " AND ToolID = " + drill).Single()["Quantity"]));
            Assert.Equal(4, Convert.ToInt32(Rows(tmSQL.StocksTools.TableName, "StockID = " + cabinetId + " AND ToolID = " + drill).Single()["Quantity"]));
            // The end mill's quantity in Cabinet 1 is still 5.
            Assert.Equal(5, Convert.ToInt32(Rows(tmSQL.StocksTools.TableName, "StockID = " + cabinetId + " AND ToolID = " + mill).Single()["Quantity"]));
        }

        [Fact]
        public void AStockNameTakenOnTheServerIsRefusedAndLaterStocksAreStillSaved()
        {
            TestDatabase.UseNew("ToolStocksTaken");
            // another station stores "Shelf B" after this one has loaded its stocks
            SQLServerConnection.Connection.ExecuteNonQuery("INSERT INTO Stocks (StockName) VALUES ('Shelf B')");
            // The window is not modal. Only the clicks that open a name dialog or a message run
            // inside Run.
            var w = new StockManagementForm();
            w.Show();
            ListView list = Find<ListView>(w, "StockList");
            // Arms the name dialog and, if a refusal is expected, a message box whose text is
            // checked. It then clicks the button inside Run.
            void Name(string button, string name, string refused)
            {
                OnDialog<StockDialog>(d =>
                {
                    Type(d, "NameTextBox", name);
                    Click(d, "SaveButton");
                });
                if (refused != null)
                    OnMessageBox("OK", text => Assert.Equal(refused, text));
                Run(() => Click(w, button));
            }

            // A new stock named "Shelf B" is refused with the text compared here, because the
            // server already has that name.
            Name("NewButton", "Shelf B", "A stock with this name already exists in the database.");
            Name("NewButton", "Shelf C", null);
            list.Items.Cast<ListViewItem>().Single(i => i.Text == "Shelf C").Selected = true;
            // Renaming to "Shelf B" is refused with the DETAILS label LocationAlreadyExistsDB of
            // the loaded language.
            Name("RenameButton", "Shelf B", Lang.Languages.GetString(Lang.Languages.StringTypes.LABELS, Lang.Languages.LabelTypes.DETAILS, Lang.Languages.DetailsLabels.LocationAlreadyExistsDB));
            // A later new stock is still saved, so a refused name does not block later saves.
            Name("NewButton", "Shelf D", null);
            // The list holds only the stocks this window added. The refused "Shelf B" is not among
            // them.
            Assert.Equal(new[] { "Shelf C", "Shelf D" }, list.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(n => n));
            w.Close();

            SQLServerConnection.InitConnection();
            // The server has the directly inserted "Shelf B" and the two stocks the window saved.
            Assert.Equal(new[] { "Shelf B", "Shelf C", "Shelf D" }, Table(tmSQL.Stocks.TableName).Rows.Cast<DataRow>().Select(r => (string)r["StockName"]).OrderBy(n => n));
        }

        [Fact]
        public void ANewToolHasAStockOfItsOwn()
        {
            TestDatabase.UseNew("ToolStocksNew");
            int mill = Listed(SampleTools.AddMillTool("Finish end mill D10", 0));
            SampleTools.AddStock("Cabinet 1", mill, 5);
            SQLServerConnection.InitConnection();
            var main = ShowMain();
            SelectRow(ToolView(main), "Finish end mill D10");
            Run(() => Side(main, "AddButton"));
            ToolDefFormStandalone editor = Application.OpenForms.OfType<ToolDefFormStandalone>().Single();
            DataGridView stocks = Find<DataGridView>(editor, "dgvStocks");
            // none before it is saved, then one in cabinet 1 (the + button)
            Assert.Equal(0, Convert.ToInt32(stocks.Rows[0].Cells["Quantity"].Value));
            Type(editor, "txtToolName", "New end mill");
            // The tool is saved first, so the + click after it books the stock against the new
            // tool's id.
            Click(editor, "btnUpdate");
            StockCellClick(stocks, "Cabinet 1", "IncreaseQuantity");
            editor.Close();
            Close(main);

            SQLServerConnection.InitConnection();
            object added = Rows(Tables.Tools.TableName, "Name = 'New end mill'").Single()["ToolID"];
            Assert.Equal(1, Convert.ToInt32(Rows(tmSQL.StocksTools.TableName, "ToolID = " + added).Single()["Quantity"]));
            // The new tool has 1 in Cabinet 1, and the end mill it was copied from keeps its 5.
            Assert.Equal(5, Convert.ToInt32(Rows(tmSQL.StocksTools.TableName, "ToolID = " + mill).Single()["Quantity"]));
        }

        /// <summary>
        /// The tool setup data (offsets from the preset or the turret centre, and the machine's
        /// intermediate tooling) is opened by the plug-in's editor: the standalone editor has no
        /// machine definitions of a CAM host to offer, and its button is hidden.
        /// </summary>
        [Fact]
        public void TheEditorOpensTheToolSetupDataAndTakesItsOffsets()
        {
            TestDatabase.UseNew("ToolSetup");
            JalnoVia.StandIn.HostExports.Install();
            JalnoVia.StandIn.ExampleHost.OpenPart();
            string machines = Path.Combine(Path.GetTempPath(), "mdd-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(machines);
            // An empty file with the .mdd extension is enough for the setup form to list it.
            File.WriteAllText(Path.Combine(machines, "3-Axis VMC.mdd"), "");
            // The folder is registered as the machine definition path that the setup form reads.
            JalnoVia.StandIn.HostPartInfo.SetFolder(JalnoVia.GCAPI.teFolderPaths.gc_eMDD_PD_Path, machines);
            DataRow tool = SampleTools.AddMillTool("Finish end mill D10", 0);
            // The tool's stored offsets, which the setup form must show in its boxes.
            tool["TCShiftX"] = 1.5;
            tool["PresetZ"] = 120.0;
            SQLServerConnection.Connection.UpdateAll();

            using (var editor = new ToolDefForm(0, 1) { ToolClassID = 0, ToolTypeID = 1, Row = tool, NewTool = false })
            {
                editor.Show();
                Application.DoEvents();
                // The plug-in editor opens the setup form, which the next line finds among the
                // open forms.
                Click(editor, "btnToolSetupData");
                ToolSetupDataForm setup = Application.OpenForms.OfType<ToolSetupDataForm>().Single();
                Assert.Equal(new object[] { "3-Axis VMC.mdd" }, Find<ListBox>(setup, "lstBoxMDDList").Items.Cast<object>());
                Assert.Equal("1.5", Find<Control>(setup, "txtMthSpecToolOfstX").Text);
                Assert.Equal("120", Find<Control>(setup, "txtMthCalcToolOfstD").Text);
                Find<RadioButton>(setup, "radCalculateToolOffset").Checked = true;
                // The calculate option is chosen and a new offset of 125 is typed. Closing the
                // form passes it back to the editor.
                Type(setup, "txtMthCalcToolOfstD", "125");
                setup.Close();
                Application.DoEvents();
                // The editor took the 125 as PresetZ, and with the calculate option
                // UsePresetAsFull is false.
                Assert.Equal(125.0, editor.PresetZ);
                Assert.False(editor.UsePresetAsFull);

                using (var standalone = new ToolDefFormStandalone(0, 1) { ToolClassID = 0, ToolTypeID = 1, Row = tool, NewTool = false })
                {
                    standalone.Show();
                    Application.DoEvents();
                    // The standalone editor offers no setup data, so its button is hidden.
                    Assert.False(Find<Button>(standalone, "btnToolSetupData").Visible);
                }
            }
            Directory.Delete(machines, true);
        }

        /// <summary>
        /// A click on a button cell of a stock's row in the editor's stock grid (DataGridView has
        /// no public way to raise CellClick).
        /// </summary>
        private static void StockCellClick(DataGridView stocks, string stock, string column)
        {
            DataGridViewRow row = stocks.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["StockName"].Value.ToString() == stock);
            // OnCellClick is protected on DataGridView, so it is invoked by reflection with the
            // column and row of the cell.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(stocks, new object[] { new DataGridViewCellEventArgs(stocks.Columns[column].Index, row.Index) });
            // DoEvents lets the grid and its bound rows handle the click before the caller reads
            // them.
            Application.DoEvents();
        }

        // ---------------------------------------------------------------- Excel import, duplicates

        [Fact]
        public void ExcelRowsAreImportedAsToolsInTheColumnsChosenForThem()
        {
            TestDatabase.UseNew("ExcelImport");
            // Only this mill's shank is used: its MillToolShankID is copied into the sheet. The
            // mill itself remains the one tool in the database before the import.
            DataRow shank = SampleTools.AddMillTool("Finish end mill D10", 0);
            string sheet = Path.Combine(Path.GetTempPath(), "tools-" + Guid.NewGuid().ToString("N") + ".xlsx");
            // Parallel to the sheet's header: the i-th Excel column gets the i-th tool column.
            string[] toolColumns = { "Name", "ToolClassID", "ToolTypeID", "ToolHolderTypeID", "ToolUnitID", "MillToolShankID", "MillToolSpindleDirectionID",
                "MillToolOrientationID", "MillToolHolderTypeID", "MillToolFrontHolderTypeID", "Radius", "ItemNumber" };
            object shankId = shank["MillToolShankID"];
            // Two valid rows, a row whose radius is the text "thick", and a mill with no shank id.
            WriteSheet(sheet, new[] { "Tool", "Class", "Type", "Holder type", "Unit", "Shank", "Spindle", "Orientation", "Holder", "Front holder", "Radius", "Item" },
                new object[] { "Drill 6.8", 0, 6, 0, 0, shankId, 0, 0, 0, 0, 3.4, "D68" },
                new object[] { "Ball end mill D4", 0, 2, 0, 0, shankId, 0, 0, 0, 0, 2.0, "B4" },
                new object[] { "Broken row", 0, 1, 0, 0, shankId, 0, 0, 0, 0, "thick", "X" },
                new object[] { "Mill without shank", 0, 1, 0, 0, "", 0, 0, 0, 0, 5.0, "S" });

            // opened as its callers must: the database and the workbook set before it loads
            var window = new ToolManager.Import.ExcelImportWindow { ToolManagerDB = SQLServerConnection.Connection, excel = new ToolManager.Import.Excel(sheet) };
            DialogResult result = DialogResult.None;
            string message = null;
            OnDialog<ToolManager.Import.ExcelImportWindow>(w =>
            {
                // The Excel list shows the sheet's header texts in column order.
                Assert.Equal(new[] { "Tool", "Class", "Type" }, Find<ListView>(w, "lvExcel").Items.Cast<ListViewItem>().Take(3).Select(i => i.Text));
                // each Excel column gets its tool column from the field list's menu
                ListView fields = Find<ListView>(w, "lvToolManager");
                // The column choices sit in a private context menu, two submenus deep. Each
                // choice's Tag holds a tool column name.
                var menu = (ContextMenuStrip)typeof(ToolManager.Import.ExcelImportWindow).GetField("lvToolManagerMenuStrip", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(w);
                ToolStripItemCollection choices = ((ToolStripMenuItem)((ToolStripMenuItem)menu.Items[0]).DropDownItems[0]).DropDownItems;
                for (int i = 0; i < toolColumns.Length; i++)
                {
                    // Only the field item of the current index is selected, so each menu click
                    // assigns exactly one column.
                    fields.SelectedItems.Clear();
                    fields.Items[i].Selected = true;
                    choices.Cast<ToolStripItem>().Single(c => (string)c.Tag == toolColumns[i]).PerformClick();
                }
                // Each field item's Tag now holds the tool column chosen for it.
                Assert.Equal(toolColumns, fields.Items.Cast<ListViewItem>().Take(toolColumns.Length).Select(i => (string)i.Tag));
                // The window reports its result in a message box after OK, and its text is
                // captured.
                OnMessageBox("OK", text => message = text);
                Click(w, "btnOk");
            });
            Run(() => result = window.ShowDialog());
            Assert.Equal(DialogResult.OK, result);
            // Only the part of popup message 82 before its first '$' is compared. The rest of the
            // message varies.
            Assert.StartsWith(Lang.Languages.GetString(Lang.Languages.StringTypes.POPUP_MESSAGES, 82).Split('$')[0], message);

            // the caller saves them; each new tool is in the group of all tools. The database
            // refuses the mill without a shank, and its refused rows are not left behind, however
            // often the save is tried.
            SQLServerConnection.Connection.InsertAll();
            SQLServerConnection.Connection.InsertAll();
            SQLServerConnection.InitConnection();
            // Three tools: the seeded mill and the two valid rows. The broken row and the mill
            // without a shank are absent.
            Assert.Equal(3, Table(Tables.Tools.TableName).Rows.Count);
            DataRow drill = Rows(Tables.Tools.TableName, "Name = 'Drill 6.8'").Single();
            Assert.Equal(6, Convert.ToInt32(drill["ToolTypeID"]));
            // The radius 3.4 becomes a diameter of 6.8, compared to 6 decimal places.
            Assert.Equal(6.8, Convert.ToDouble(drill["Diameter"]), 6);
            Assert.Equal(7, Convert.ToInt32(drill["MaterialID"]));
            // The item number "D68" becomes the barcode "*D68*".
            Assert.Equal("*D68*", drill["Barcode"]);
            // An imported tool is linked into group 0 like any new tool.
            Assert.Single(Rows(Tables.ToolsToolFavorites.TableName, "ToolFavoriteID = 0 AND ToolID = " + drill["ToolID"]));
            Assert.Single(Rows(Tables.Tools.TableName, "Name = 'Ball end mill D4'"));
            Assert.Empty(Rows(Tables.Tools.TableName, "Name = 'Broken row'"));
            File.Delete(sheet);
        }

        [Fact]
        public void TheDuplicateDialogAnswersForOneOrAllRows()
        {
            // MultipleRows lets the dialog offer its apply-for-all box, which is ticked below.
            var dialog = new norbenix.DuplicateDialog("Duplicate tool") { Info = "Drill D8.5 exists", Details = "ToolID 4", MultipleRows = true };
            DialogResult result = DialogResult.None;
            OnDialog<norbenix.DuplicateDialog>(d =>
            {
                Assert.Equal("Duplicate tool", d.Text);
                // The details button reveals the details box.
                Click(d, "btnDetails");
                Assert.True(Find<RichTextBox>(d, "rtbDetails").Visible);
                Find<CheckBox>(d, "cbApplyForAll").Checked = true;
                Click(d, "btnOk");
            });
            // OK returns DialogResult.OK, and ApplyForAll reports the ticked box.
            Run(() => result = dialog.ShowDialog());
            Assert.Equal(DialogResult.OK, result);
            Assert.True(dialog.ApplyForAll);

            // closed without OK: no answer
            dialog = new norbenix.DuplicateDialog("Duplicate tool") { MultipleRows = false };
            // Closing without OK returns Cancel and no apply-for-all.
            OnDialog<norbenix.DuplicateDialog>(d => d.Close());
            Run(() => result = dialog.ShowDialog());
            Assert.Equal(DialogResult.Cancel, result);
            Assert.False(dialog.ApplyForAll);
        }

        /// <summary>
        /// A workbook of one worksheet (the header row, then the rows) as Excel stores it: the
        /// package parts of SpreadsheetML, with the texts written inline.
        /// </summary>
        private static void WriteSheet(string path, string[] header, params object[][] rows)
        {
            // Zero-based index to column letters: 0 → "A", 25 → "Z", 27 → "A" + 1 = "AB". Two
            // letters cover at most 702 columns.
            Func<int, string> columnName = i => i < 26 ? ((char)('A' + i)).ToString() : ((char)('A' + i / 26 - 1)).ToString() + (char)('A' + i % 26);
            // Strings are written as inline strings with XML escaping, and other values as
            // invariant numbers, so 3.4 is always "3.4" whatever the current culture.
            Func<object[], int, string> row = (values, r) => "<row r=\"" + r + "\">" + string.Concat(values.Select((v, c) => v is string
                ? "<c r=\"" + columnName(c) + r + "\" t=\"inlineStr\"><is><t>" + System.Security.SecurityElement.Escape((string)v) + "</t></is></c>"
                : "<c r=\"" + columnName(c) + r + "\"><v>" + Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture) + "</v></c>")) + "</row>";
            // The header becomes row 1 and the data rows follow from row 2.
            string sheetData = row(header, 1) + string.Concat(rows.Select((values, i) => row(values, i + 2)));
            // The smallest package that opens as a workbook: content types, the root relationship
            // to the workbook, the workbook with one sheet named "Tools", its relationship to the
            // sheet, and the sheet data.
            var parts = new System.Collections.Generic.Dictionary<string, string>
            {
                ["[Content_Types].xml"] = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">"
                    + "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/>"
                    + "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>"
                    + "<Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>",
                ["_rels/.rels"] = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">"
                    + "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>",
                ["xl/workbook.xml"] = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\">"
                    + "<sheets><sheet name=\"Tools\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>",
                ["xl/_rels/workbook.xml.rels"] = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">"
                    + "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>",
                ["xl/worksheets/sheet1.xml"] = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>" + sheetData + "</sheetData></worksheet>",
            };
            // A new archive is created at the path. The callers' paths contain a new GUID, so each
            // run writes a new file.
            using (var zip = System.IO.Compression.ZipFile.Open(path, System.IO.Compression.ZipArchiveMode.Create))
            {
                foreach (var part in parts)
                {
                    // StreamWriter writes UTF-8, the encoding each part declares.
                    using (var writer = new StreamWriter(zip.CreateEntry(part.Key).Open()))
                        writer.Write(part.Value);
                }
            }
        }

        // ---------------------------------------------------------------- driving the main window

        /// <summary>
        /// The main window as StandaloneUI hosts it, switched to its Tools view by the top and side
        /// menu buttons.
        /// </summary>
        private static MainWindow ShowMain()
        {
            // The main window is hosted in a plain form and filled into it.
            var form = new Form { Width = 1200, Height = 860 };
            var main = new MainWindow { Dock = DockStyle.Fill };
            form.Controls.Add(main);
            form.Show();
            Application.DoEvents();
            // The top menu's Tool button comes first and then the side menu's. The state check
            // below requires the Tools_Tools view.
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

        /// <summary>
        /// The tool view is the control named "toolManager" inside the main window.
        /// </summary>
        private static ToolManagementControl ToolView(MainWindow main) => Find<ToolManagementControl>(main, "toolManager");

        /// <summary>
        /// Closes and disposes the form that hosts the view, then pumps messages so the close is
        /// finished before the next window opens.
        /// </summary>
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
            // The end mill's shank is shared by the broach and the probe below, which the add test
            // relies on.
            DataRow mill = SampleTools.AddMillTool("Finish end mill D10", 0);
            Listed(mill);
            Listed(SampleTools.AddLatheTool("Turning insert", 0));

            // Class 2, type 700 is the hex broach, linear and 6 across flats.
            DataRow broach = NewTool("Hex broach", 2, 700);
            broach["MillToolShankID"] = mill["MillToolShankID"];
            broach["MillToolSpindleDirectionID"] = 0;
            broach["MillToolOrientationID"] = 0;
            broach["MillToolHolderTypeID"] = 0;
            broach["MillToolFrontHolderTypeID"] = 0;
            broach["IsLinear"] = true;
            broach["AcrossFlats"] = 6.0;
            Listed(Store(broach));

            // Class 3, type 550 is the ball probe. ProbeToolShankID points at the end mill's
            // shank.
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

        /// <summary>
        /// Builds a tool row but does not add it to its table. Callers fill the class-specific
        /// columns and then add and store it with Store.
        /// </summary>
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

        /// <summary>
        /// Listed reads ToolID right after this, so it relies on InsertAll writing the new id back
        /// into the row.
        /// </summary>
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
            // The id is read from the stored row and returned to the caller, after the tool is
            // linked into group 0.
            int id = Convert.ToInt32(tool["ToolID"]);
            AddToGroup(0, id);
            return id;
        }

        /// <summary>
        /// One link row per tool, all stored with a single InsertAll.
        /// </summary>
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
            // The group row is stored first so that its database id can be read back and used for
            // the links.
            DataRow group = Table(Tables.ToolFavorites.TableName).NewRow();
            group["Name"] = name;
            Table(Tables.ToolFavorites.TableName).Rows.Add(group);
            SQLServerConnection.Connection.InsertAll();
            int id = Convert.ToInt32(group["ToolFavoriteID"]);
            AddToGroup(id, toolIds);
            return id;
        }

        /// <summary>
        /// The group's id looked up by its name in the loaded table. Single needs exactly one group
        /// of that name.
        /// </summary>
        private static int GroupId(string name) => Convert.ToInt32(Rows(Tables.ToolFavorites.TableName, "Name = '" + name + "'").Single()["ToolFavoriteID"]);

        private static string[] GridNames(TableManagementControl view)
        {
            // Pending filter, binding and sort updates are handled before the names are read.
            Application.DoEvents();
            return view.ManagerDataGridView.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Name"].Value.ToString()).ToArray();
        }

        private static DataGridViewRow SelectRow(TableManagementControl view, string name)
        {
            // Finds the row by its Name cell. Single needs exactly one match.
            DataGridViewRow row = view.ManagerDataGridView.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Name"].Value.ToString() == name);
            // The selection is cleared so that only this row is selected. Callers that need
            // several rows select the others after calling this.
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
            // The row is selected and made current first, as a real double-click does, before the
            // cell event is raised.
            DataGridViewRow row = SelectRow(view, name);
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(view.ManagerDataGridView, new object[] { new DataGridViewCellEventArgs(row.Cells["Name"].ColumnIndex, row.Index) });
        }

        /// <summary>
        /// Focus leaving a field (the form checks its fields on Leave).
        /// </summary>
        private static void Leave(Control field)
        {
            // OnLeave is protected, so it is invoked by reflection to run the form's Leave checks
            // without moving focus.
            typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(field, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Searches the whole control tree. Single needs exactly one control of that name, and the
        /// cast fails on a wrong type.
        /// </summary>
        private static T Find<T>(Control root, string name) where T : Control => (T)root.Controls.Find(name, true).Single();

        /// <summary>
        /// Sets the text directly, which raises the field's TextChanged but no key or focus events.
        /// </summary>
        private static void Type(Control root, string name, string text) => Find<Control>(root, name).Text = text;

        /// <summary>
        /// PerformClick raises the button's click the same way a user's click would.
        /// </summary>
        private static void Click(Control root, string name) => Find<Button>(root, name).PerformClick();

        /// <summary>
        /// The names of forms that are armed and not yet opened. A name can be listed twice when
        /// two forms of that kind are expected.
        /// </summary>
        private static readonly System.Collections.Generic.List<string> pending = new System.Collections.Generic.List<string>();

        /// <summary>
        /// The first error raised inside a dialog during the current Run. The ??= style keeps the
        /// earliest one.
        /// </summary>
        private static Exception failure;

        /// <summary>
        /// Calls a handler that opens dialogs, then fails with what went wrong in the dialogs: a
        /// failed step, or a dialog that was expected and never opened.
        /// </summary>
        private static void Run(Action handler)
        {
            // The failure of an earlier Run is cleared so that it cannot fail this one.
            failure = null;
            // a message box nobody waits for is an error the handler shows: it is closed and thrown
            var refuse = new Timer { Interval = 100 };
            refuse.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "MessageBoxForm");
                if (box == null || box.DialogResult != DialogResult.None || pending.Contains("MessageBox"))
                    return;
                failure = failure ?? new Exception("message box: " + MessageText(box));
                box.Close();
            };
            refuse.Start();
            // a dialog still open after half a minute is closed, so a failing job ends the test
            var watchdog = new Timer { Interval = 30000 };
            watchdog.Tick += (s, e) =>
            {
                watchdog.Dispose();
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                {
                    failure = failure ?? new Exception("still open: " + open.GetType().Name);
                    open.Dispose();
                }
            };
            watchdog.Start();
            // Timers tick inside the modal loops the handler starts, so the armed actions and both
            // timers run while the handler is blocked.
            handler();
            // After the handler returns, messages are pumped once so that the last dialog's timers
            // and closing finish.
            Application.DoEvents();
            watchdog.Dispose();
            refuse.Dispose();
            if (failure != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
            // Anything still pending was armed but never opened. The list is emptied so the next
            // Run starts clean.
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
            // A 50 ms timer that keeps looking for a visible form that matches. It stops once it
            // has acted.
            var timer = new Timer { Interval = 50 };
            pending.Add(what);
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
                if (form == null)
                {
                    // When Run has already cleared pending, an unmatched timer stops itself
                    // instead of acting in a later Run.
                    if (!pending.Contains(what))
                        timer.Dispose();
                    return;
                }
                // The timer stops and the name leaves pending before acting, so a second form of
                // the same kind is left to the next registration.
                timer.Dispose();
                pending.Remove(what);
                try
                {
                    act(form);
                }
                catch (Exception ex)
                {
                    // A failing step is kept as Run's failure. Closing the form lets the blocked
                    // handler return so that Run can throw it.
                    failure = failure ?? ex;
                    form.Close();
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Matches by type and passes the form to the action already cast.
        /// </summary>
        private static void OnDialog<T>(Action<T> act) where T : Form => OnForm(typeof(T).Name, f => f is T, f => act((T)f));

        /// <summary>
        /// Names the file in the next save-file dialog and picks its file type (1-based, the
        /// order of the dialog's filter), then Save.
        /// </summary>
        private static void OnSaveDialog(string path, int filterIndex)
        {
            // Matches the file dialog form by its type name and by a Save button.
            OnForm("SaveFileDialog", f => f.GetType().FullName.StartsWith("System.Windows.Forms.CommonDialog") && f.Controls.OfType<Button>().Any(b => b.Text == "Save"), box =>
            {
                ComboBox[] combos = box.Controls.OfType<ComboBox>().ToArray();
                // The file type list is the combo whose first entry mentions CSV. The 1-based
                // filter index becomes its 0-based position.
                ComboBox types = combos.Single(c => c.Items.Count > 0 && c.Items[0].ToString().Contains("CSV"));
                types.SelectedIndex = filterIndex - 1;
                // The file name box is the other combo, the one with empty text.
                combos.Single(c => c != types && c.Text == "").Text = path;
                box.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
            });
        }

        /// <summary>
        /// The message text is held in the private field msgbox_text of the message box form and is
        /// read by reflection.
        /// </summary>
        private static string MessageText(Form box) => (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);

        /// <summary>
        /// Answers the next MessageBox with the button of that text (MessageBox blocks under Mono).
        /// </summary>
        private static void OnMessageBox(string button, Action<string> shown = null)
        {
            // Arms one message box. The optional callback gets its text before the button with the
            // given text is clicked.
            OnForm("MessageBox", f => f.GetType().Name == "MessageBoxForm", box =>
            {
                shown?.Invoke(MessageText(box));
                box.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
            });
        }
    }
}
