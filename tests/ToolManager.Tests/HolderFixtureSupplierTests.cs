/*
 * Each test starts from its own new database (TestDatabase.UseNew), seeds rows straight into the
 * shared data set, hosts one view in a form of its own, and queues the dialog and message-box
 * steps it expects before it calls the view's handler through Run. The queued steps are WinForms
 * timers, which tick only while a message loop runs, such as the modal loop of the dialog the
 * handler opens, so they must be registered before the call that opens their form. The statics
 * pending, handled and failure are shared by OnForm's timers and Run, and Run resets them. Results
 * are checked twice: in the view, then in the rows reloaded by InitConnection after the host form
 * is closed.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ToolManager.Database;
using ToolManager.FileSystem;
using ToolManager.Windows;
using Xunit;
using Tables = ToolManager.Database.Tables;

namespace ToolManager.Tests
{
    using Application = System.Windows.Forms.Application;

    /// <summary>
    /// The holder, holder class, fixture, fixture assembly and supplier views of the main window,
    /// driven as MainWindow drives them: the menu handlers, the dialogs they open
    /// (filled and confirmed from a timer, as ShowDialog blocks), and UpdateTable, the save
    /// MainWindow calls on each view change and on Close. Each job is checked after
    /// SQLServerConnection.InitConnection has loaded the database again.
    /// </summary>
    public class HolderFixtureSupplierTests
    {
        /// <summary>
        /// Looks the table up on each call instead of keeping a reference, so a call made after
        /// InitConnection reads the reloaded data set rather than one captured earlier.
        /// </summary>
        private static DataTable Table(string name) => SQLServerConnection.Connection.MyDataSet.Tables[name];

        /// <summary>
        /// DataTable.Select returns an empty array when no row matches, which is what the
        /// Assert.Empty checks below rely on.
        /// </summary>
        private static DataRow[] Rows(string table, string filter) => Table(table).Select(filter);

        /// <summary>
        /// Takes column 0 as the row's key. Single throws when the name is missing or appears
        /// twice, so each lookup also checks that the name is unique. For example,
        /// Id(HolderFavorites, "Lathe holders") returns that group's first column.
        /// </summary>
        private static int Id(string table, string name) => Convert.ToInt32(Rows(table, "Name = '" + name + "'").Single()[0]);

        // ---------------------------------------------------------------- holders

        [Fact]
        public void HoldersAreListedAddedEditedAndDeleted()
        {
            // A fresh database per test, named after the test, so rows from one test never show up
            // in another.
            TestDatabase.UseNew("Holders");
            // The holder class is made through the data layer rather than its view, so this test
            // covers only the holder dialog.
            DataRow holderClass = Table(Tables.HolderClasses.TableName).NewRow();
            holderClass["Name"] = "SK40";
            holderClass["Cone"] = 40.0;
            Table(Tables.HolderClasses.TableName).Rows.Add(holderClass);
            SQLServerConnection.Connection.InsertAll();
            // The key is read only after InsertAll has run, and the holder dialog's class combo
            // box is later set to it.
            int classId = Convert.ToInt32(holderClass["HolderClassID"]);

            // Show loads the view and fills its grid before the first dialog is queued.
            var holders = Show(new HolderManagementControl());
            // Queued before Run: the add handler opens HolderDialog with ShowDialog, and this step
            // then runs from a timer inside that dialog's modal loop.
            OnDialog<HolderDialog>(d =>
            {
                Type(d, "NameTextBox", "SK40 ER32");
                Type(d, "NotesTextBox", "collet chuck");
                // The combo box is set by the class's ID, not its text, so the value member must
                // be the HolderClassID.
                Find<ComboBox>(d, "HolderClassComboBox").SelectedValue = classId;
                Click(d, "DialogOkButton");
            });
            // Run returns once the dialog has closed, and it fails if HolderDialog never opened or
            // a step inside it threw.
            Run(() => holders.ActionMenu_Add_Click(null, EventArgs.Empty));
            // The grid shows the new holder before anything is reloaded from the database.
            Assert.Equal(new[] { "SK40 ER32" }, GridNames(holders));
            Close(holders);

            // Reloading after the form has closed shows what reached the database, not just what
            // the grid shows.
            SQLServerConnection.InitConnection();
            DataRow saved = Rows(Tables.Holders.TableName, "Name = 'SK40 ER32'").Single();
            Assert.Equal("collet chuck", saved["Notes"]);
            // HolderClassName is filled from the class chosen by ID, which proves the join to
            // HolderClasses.
            Assert.Equal("SK40", saved["HolderClassName"]);
            int holderId = Convert.ToInt32(saved["HolderID"]);
            // Every new holder also gets a link to group 0; AddHolder below writes the same link
            // for holders it seeds.
            Assert.Single(Rows(Tables.HoldersHolderFavorites.TableName, "HolderFavoriteID = 0 AND HolderID = " + holderId));

            // listed from the database, edited by double-click
            holders = Show(new HolderManagementControl());
            // A new view instance reads the holder from the database, not from the control closed
            // above.
            Assert.Equal(new[] { "SK40 ER32" }, GridNames(holders));
            OnDialog<HolderDialog>(d =>
            {
                // The edit dialog opens already filled from the double-clicked row.
                Assert.Equal("SK40 ER32", Find<TextBox>(d, "NameTextBox").Text);
                Type(d, "NameTextBox", "SK40 ER40");
                Click(d, "DialogOkButton");
            });
            // DoubleClick raises the grid's CellDoubleClick, which is the edit path of the view.
            Run(() => DoubleClick(holders, "SK40 ER32"));
            Close(holders);
            SQLServerConnection.InitConnection();
            Assert.Equal("SK40 ER40", Rows(Tables.Holders.TableName, "HolderID = " + holderId).Single()["Name"]);

            holders = Show(new HolderManagementControl());
            // The delete handler acts on the grid's selection, so the row is selected first.
            SelectRow(holders, "SK40 ER40");
            // DeleteDialog only needs its DeleteButton here, because this holder is not used by
            // any tool.
            OnDialog<DeleteDialog>(d => Click(d, "DeleteButton"));
            Run(() => holders.ActionMenu_Delete_Click(null, EventArgs.Empty));
            Assert.Empty(GridNames(holders));
            Close(holders);
            SQLServerConnection.InitConnection();
            Assert.Empty(Rows(Tables.Holders.TableName, "HolderID = " + holderId));
            // Deleting a holder also removes its group links, including the group 0 link made on
            // add.
            Assert.Empty(Rows(Tables.HoldersHolderFavorites.TableName, "HolderID = " + holderId));
        }

        [Fact]
        public void DeletingAHolderInUseAsksAndTakesItOffItsTools()
        {
            // This database gets a holder that one tool uses, so deleting it takes the in-use
            // path.
            TestDatabase.UseNew("HolderInUse");
            int holderId = AddHolder("BT40 ER32");
            DataRow tool = SampleTools.AddLatheTool("Turning tool", 0);
            tool["HolderID"] = holderId;
            // ToolHolderTypeID is set with HolderID; both are checked after the delete.
            tool["ToolHolderTypeID"] = 1;
            // UpdateAll saves the tool's new holder before the view loads.
            SQLServerConnection.Connection.UpdateAll();
            int toolId = Convert.ToInt32(tool["ToolID"]);

            // No keeps the holder
            var holders = Show(new HolderManagementControl());
            // Selecting again is needed for each delete attempt.
            SelectRow(holders, "BT40 ER32");
            OnDialog<DeleteDialog>(d =>
            {
                // Registered inside the dialog step and before the click, because the message box
                // opens from DeleteButton's click and blocks it; a step queued after the click
                // would not run until the box had closed.
                OnMessageBox("No");
                Click(d, "DeleteButton");
            });
            Run(() => holders.ActionMenu_Delete_Click(null, EventArgs.Empty));
            // After No, the holder stays in the grid.
            Assert.Equal(new[] { "BT40 ER32" }, GridNames(holders));

            // Yes takes it off the tool and deletes it
            SelectRow(holders, "BT40 ER32");
            // The same holder, deleted again, this time confirmed.
            OnDialog<DeleteDialog>(d =>
            {
                OnMessageBox("Yes");
                Click(d, "DeleteButton");
            });
            Run(() => holders.ActionMenu_Delete_Click(null, EventArgs.Empty));
            Close(holders);

            SQLServerConnection.InitConnection();
            Assert.Empty(Rows(Tables.Holders.TableName, "HolderID = " + holderId));
            DataRow saved = Rows(Tables.Tools.TableName, "ToolID = " + toolId).Single();
            // The tool survives, with its holder cleared to null and its holder type reset to 0.
            Assert.Equal(DBNull.Value, saved["HolderID"]);
            Assert.Equal(0, Convert.ToInt32(saved["ToolHolderTypeID"]));
        }

        [Fact]
        public void MovingTheSelectionBetweenHoldersWithPicturesDisposesThePictureShownBefore()
        {
            // Pictures are written as files in the PicturePath folder; the Picture column stores
            // only the file name.
            TestDatabase.UseNew("HolderPictures");
            string folder = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.PicturePath);
            // CreateDirectory does nothing when the folder already exists.
            Directory.CreateDirectory(folder);
            foreach (string name in new[] { "BT40 ER32", "HSK63 Shrink" })
            {
                using (var bitmap = new Bitmap(16, 16))
                {
                    // 16 by 16 pixels, so the width check below can tell the loaded image apart.
                    bitmap.Save(Path.Combine(folder, name + ".png"), System.Drawing.Imaging.ImageFormat.Png);
                }
                // AddHolder has already saved the holder; the Picture name set here is saved by
                // the UpdateAll after the loop.
                Rows(Tables.Holders.TableName, "HolderID = " + AddHolder(name)).Single()["Picture"] = name + ".png";
            }
            SQLServerConnection.Connection.UpdateAll();

            var holders = Show(new HolderManagementControl());
            PictureBox preview = Find<PictureBox>(holders, "SelectedItemPicture");
            SelectRow(holders, "BT40 ER32");
            // The image is taken while the first holder is selected, before the selection moves
            // on.
            Image shown = preview.BackgroundImage;
            Assert.Equal(16, shown.Width);
            SelectRow(holders, "HSK63 Shrink");
            // A different Image object for the second holder, not the same one reused.
            Assert.NotSame(shown, preview.BackgroundImage);
            // a disposed image has no size any more
            Assert.Throws<ArgumentException>(() => shown.Width);
            Close(holders);
        }

        [Fact]
        public void HolderGroupsAreMadeAndFilledInTheGroupWindowAndFilterTheList()
        {
            // Only BT40 ER32 is put into the group; HSK63 Shrink stays out of it, so the filter
            // has something to remove.
            TestDatabase.UseNew("HolderGroups");
            int bt40 = AddHolder("BT40 ER32");
            AddHolder("HSK63 Shrink");

            var holders = Show(new HolderManagementControl());
            // The group window opens from FavoritesControl_Add_Click, and the new group's name
            // dialog opens from the window's NewButton, so the inner step is queued inside the
            // outer one, before that click.
            OnDialog<FavoriteManagementWindow>(w =>
            {
                OnDialog<FavoritesDialog>(d =>
                {
                    Type(d, "NameTextBox", "Lathe holders");
                    Click(d, "SaveButton");
                });
                Click(w, "NewButton");
                // Items are mapped to the group on the mapping tab, so it is selected before the
                // mapping controls are used.
                Find<TabControl>(w, "tabControl1").SelectedTab = Find<TabPage>(w, "MappingTab");
                // The ID is read from the in-memory table right after FavoritesDialog's Save, so
                // the new group row is there already.
                Find<ComboBox>(w, "FavoriteComboBox").SelectedValue = Id(Tables.HolderFavorites.TableName, "Lathe holders");
                Find<ListView>(w, "AvailableList").Items.Cast<ListViewItem>().Single(i => i.Text == "BT40 ER32").Selected = true;
                // RightButton moves the selected available holder into the group's list.
                Click(w, "RightButton");
                Assert.Equal(new[] { "BT40 ER32" }, Find<ListView>(w, "ContainsList").Items.Cast<ListViewItem>().Select(i => i.Text));
                // Closing the window ends its modal loop, which lets the add handler and Run
                // return.
                w.Close();
            });
            Run(() => holders.FavoritesControl_Add_Click(null, EventArgs.Empty));
            Close(holders);

            SQLServerConnection.InitConnection();
            int group = Id(Tables.HolderFavorites.TableName, "Lathe holders");
            // The link reached the database and joins the new group to BT40 ER32.
            Assert.Single(Rows(Tables.HoldersHolderFavorites.TableName, "HolderFavoriteID = " + group + " AND HolderID = " + bt40));

            // the group chosen in the main window's side menu filters the list
            var form = new Form { Width = 1200, Height = 900 };
            // The full main window, so the group combo box in its side menu drives the holder
            // view.
            var main = new MainWindow { Dock = DockStyle.Fill };
            form.Controls.Add(main);
            form.Show();
            Application.DoEvents();
            // The holder view is reached through the top menu and then the side menu, as a user
            // reaches it.
            Click(Find<Control>(main, "TopMenu"), "ToolButton");
            Click(Find<Control>(main, "SideMenu"), "HolderButton");
            // The holder view is found by its control name in the main window, and it must be the
            // one now shown.
            holders = Find<HolderManagementControl>(main, "holderManager");
            Assert.True(holders.Visible);
            // Sorted, because without a group both holders are listed in whatever order the grid
            // has.
            Assert.Equal(new[] { "BT40 ER32", "HSK63 Shrink" }, GridNames(holders).OrderBy(n => n));
            // Choosing the group is enough; GridNames pumps messages before it reads the filtered
            // grid.
            Find<ComboBox>(main, "FavoritesComboBox").SelectedValue = group;
            Assert.Equal(new[] { "BT40 ER32" }, GridNames(holders));
            // Close finds and closes the form that hosts the main window.
            Close(main);
        }

        [Fact]
        public void DeletingAHolderGroupLeavesTheToolGroupOfTheSameNumber()
        {
            // One holder group and one tool group are made in tables that each number their rows
            // on their own.
            TestDatabase.UseNew("HolderGroupDelete");
            int holderId = AddHolder("BT40 ER32");
            int holderGroup = AddGroup(Tables.HolderFavorites.TableName, Tables.HolderFavorites.PrimaryKey, Tables.HoldersHolderFavorites.TableName, Tables.Holders.PrimaryKey, holderId, "Lathe holders");
            int toolId = Convert.ToInt32(SampleTools.AddLatheTool("Turning tool", 0)["ToolID"]);
            int toolGroup = AddGroup(Tables.ToolFavorites.TableName, Tables.ToolFavorites.PrimaryKey, Tables.ToolsToolFavorites.TableName, "ToolID", toolId, "Turning");
            // This makes the test's precondition explicit: both groups have the same number, so a
            // delete that matched on number alone in the wrong table would take the tool group
            // too.
            Assert.Equal(holderGroup, toolGroup);

            // The window is set up with the holder tables' names and keys, so it works on holder
            // groups only.
            var window = new FavoriteManagementWindow
            {
                FavoriteTableName = Tables.HolderFavorites.TableName,
                FavoriteIdField = Tables.HolderFavorites.PrimaryKey,
                JunctionTableName = Tables.HoldersHolderFavorites.TableName,
                TableIdField = Tables.Holders.PrimaryKey,
                TableName = Tables.Holders.TableName,
                NameColumnText = "Holders",
                CommentColumnText = "Notes"
            };
            window.Show();
            Application.DoEvents();
            // The delete button acts on the group selected in FavoritesList.
            Find<ListView>(window, "FavoritesList").Items.Cast<ListViewItem>().Single(i => i.Text == "Lathe holders").Selected = true;
            // The confirmation opens from DeleteButton's click and blocks it, so it is queued
            // before Run clicks.
            OnMessageBox("Yes");
            Run(() => Click(window, "DeleteButton"));
            window.Close();

            SQLServerConnection.InitConnection();
            Assert.Empty(Rows(Tables.HolderFavorites.TableName, "HolderFavoriteID = " + holderGroup));
            Assert.Empty(Rows(Tables.HoldersHolderFavorites.TableName, "HolderFavoriteID = " + holderGroup));
            // The holder itself is kept; only its link to the deleted group goes.
            Assert.Single(Rows(Tables.Holders.TableName, "HolderID = " + holderId));
            // The tool group with the same number still holds its tool.
            Assert.Single(Rows(Tables.ToolsToolFavorites.TableName, "ToolFavoriteID = " + toolGroup + " AND ToolID = " + toolId));
        }

        [Fact]
        public void ToolGroupListRefreshedAfterAToolJoinsTheGroupShowsIt()
        {
            // The turning tool starts in the group and the boring bar does not.
            TestDatabase.UseNew("ToolGroupRefresh");
            int turning = Convert.ToInt32(SampleTools.AddLatheTool("Turning tool", 0)["ToolID"]);
            int group = AddGroup(Tables.ToolFavorites.TableName, Tables.ToolFavorites.PrimaryKey, Tables.ToolsToolFavorites.TableName, "ToolID", turning, "Turning");
            int boring = Convert.ToInt32(SampleTools.AddLatheTool("Boring bar", 0)["ToolID"]);

            var form = new Form { Width = 1000, Height = 760 };
            // This group view is hosted by hand rather than through Show, and loaded with
            // LoadControl(false) as the other views are.
            var view = new GroupManagementControl2 { Dock = DockStyle.Fill };
            form.Controls.Add(view);
            form.Show();
            view.LoadControl(false);
            // Names are sorted so the check does not depend on the grid's row order.
            Func<string[]> names = () => view.ManagerDataGridView.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Name"].Value.ToString()).OrderBy(n => n).ToArray();
            // CurrentGroupID is set with FilterTable, so the later UpdateTable refreshes this same
            // group.
            view.CurrentGroupID = group;
            // The filter shows only the tools linked to the group.
            view.FilterTable(group);
            Assert.Equal(new[] { "Turning tool" }, names());

            // The link is added to the in-memory junction table only; nothing is saved before
            // UpdateTable.
            DataRow link = Table(Tables.ToolsToolFavorites.TableName).NewRow();
            link["ToolFavoriteID"] = group;
            link["ToolID"] = boring;
            Table(Tables.ToolsToolFavorites.TableName).Rows.Add(link);
            // UpdateTable must carry the new link into the filtered grid.
            view.UpdateTable();
            Assert.Equal(new[] { "Boring bar", "Turning tool" }, names());
            form.Close();
            form.Dispose();
        }

        // ---------------------------------------------------------------- holder classes

        [Fact]
        public void HolderClassesAreAddedRenamedAndDeleted()
        {
            // Holder classes are listed in a ListBox, not a grid, so this view has its own Show
            // and name helpers.
            TestDatabase.UseNew("HolderClasses");
            var classes = ShowClasses();
            OnDialog<HolderClassesDialog>(d =>
            {
                Type(d, "NameTextBox", "HSK63");
                Type(d, "ConeTextBox", "63");
                Click(d, "SaveButton");
            });
            // The view's NewButton opens HolderClassesDialog, which saves a new class.
            Run(() => Click(classes, "NewButton"));
            // The new class is listed before the reload.
            Assert.Contains("HSK63", ClassNames(classes));
            Close(classes);
            SQLServerConnection.InitConnection();
            DataRow saved = Rows(Tables.HolderClasses.TableName, "Name = 'HSK63'").Single();
            // The cone typed as the text "63" is stored as the number 63.
            Assert.Equal(63.0, Convert.ToDouble(saved["Cone"]));
            int id = Convert.ToInt32(saved["HolderClassID"]);

            // The rename dialog opens filled with the selected class's name.
            classes = ShowClasses();
            SelectClass(classes, "HSK63");
            OnDialog<HolderClassesDialog>(d =>
            {
                Assert.Equal("HSK63", Find<TextBox>(d, "NameTextBox").Text);
                Type(d, "NameTextBox", "HSK-A63");
                Click(d, "SaveButton");
            });
            // RenameButton edits the selected class in place, so its ID stays the same.
            Run(() => Click(classes, "RenameButton"));
            Close(classes);
            SQLServerConnection.InitConnection();
            Assert.Equal("HSK-A63", Rows(Tables.HolderClasses.TableName, "HolderClassID = " + id).Single()["Name"]);

            // a holder of the deleted class goes to class 0, 'None'
            int holderId = AddHolder("HSK-A63 Shrink", id);
            // The class now has a holder, seeded at the line above.
            classes = ShowClasses();
            SelectClass(classes, "HSK-A63");
            // The delete asks for a confirmation, answered Yes before the click opens it.
            OnMessageBox("Yes");
            Run(() => Click(classes, "DeleteButton"));
            // The class is gone from the list before the reload.
            Assert.DoesNotContain("HSK-A63", ClassNames(classes));
            Close(classes);
            SQLServerConnection.InitConnection();
            Assert.Empty(Rows(Tables.HolderClasses.TableName, "HolderClassID = " + id));
            // The holder survives the delete, moved to class 0.
            Assert.Equal(0, Convert.ToInt32(Rows(Tables.Holders.TableName, "HolderID = " + holderId).Single()["HolderClassID"]));
        }

        [Fact]
        public void DuplicateOrEmptyHolderClassNamesAreRefused()
        {
            // SK40 is added first, so the later names clash with it.
            TestDatabase.UseNew("HolderClassNames");
            var classes = ShowClasses();
            OnDialog<HolderClassesDialog>(d => { Type(d, "NameTextBox", "SK40"); Click(d, "SaveButton"); });
            Run(() => Click(classes, "NewButton"));
            // The count after the first add is the count the refused attempts must leave
            // unchanged.
            int count = Table(Tables.HolderClasses.TableName).Rows.Count;

            // the same name in other letters: the control refuses it after the dialog
            string refused = null;
            OnDialog<HolderClassesDialog>(d =>
            {
                // Records the message box's caption, which is Form.Text of the box form.
                OnMessageBox("OK", text => refused = text);
                Type(d, "NameTextBox", "sk40");
                Click(d, "SaveButton");
            });
            Run(() => Click(classes, "NewButton"));
            // A name that differs only in letter case is refused under the caption "Duplicate
            // Name".
            Assert.Equal("Duplicate Name", refused);

            // an empty name: the dialog refuses it and stays open until cancelled
            refused = null;
            OnDialog<HolderClassesDialog>(d =>
            {
                OnMessageBox("OK", text => refused = text);
                // A name of spaces only counts as empty.
                Type(d, "NameTextBox", "  ");
                Click(d, "SaveButton");
                // Click runs synchronously: the refusal box has been answered by the time it
                // returns, and the dialog is still open.
                Assert.True(d.Visible);
                Click(d, "DialogCancelButton");
            });
            Run(() => Click(classes, "NewButton"));
            // Only the fact of a refusal is checked here, not its caption.
            Assert.NotNull(refused);

            // renaming another class to the taken name
            SelectClass(classes, "None");
            refused = null;
            OnDialog<HolderClassesDialog>(d =>
            {
                OnMessageBox("OK", text => refused = text);
                Type(d, "NameTextBox", "SK40");
                Click(d, "SaveButton");
            });
            Run(() => Click(classes, "RenameButton"));
            Assert.Equal("Duplicate Name", refused);
            Close(classes);

            SQLServerConnection.InitConnection();
            // None of the three refused attempts added a row.
            Assert.Equal(count, Table(Tables.HolderClasses.TableName).Rows.Count);
            Assert.Single(Rows(Tables.HolderClasses.TableName, "Name = 'SK40'"));
            // Class 0, "None", is kept and keeps its name after the refused rename.
            Assert.Single(Rows(Tables.HolderClasses.TableName, "HolderClassID = 0 AND Name = 'None'"));
        }

        // ---------------------------------------------------------------- fixtures

        [Fact]
        public void FixturesAreListedAddedWithTheirPictureEditedAndDeleted()
        {
            // A fresh fixture database.
            TestDatabase.UseNew("Fixtures");
            // A temp file with a random six-letter suffix, so runs do not find an old picture of
            // the same name.
            string picture = Path.Combine(Path.GetTempPath(), "vise-" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".png");
            using (var bitmap = new Bitmap(16, 16))
            {
                bitmap.Save(picture, System.Drawing.Imaging.ImageFormat.Png);
            }

            var fixtures = Show(new FixtureManagementControl());
            // The picture is chosen inside FixtureDialog by clicking its picture box.
            OnDialog<FixtureDialog>(d =>
            {
                Type(d, "NameTextBox", "Vise 125");
                Type(d, "OffsetZTextBox", "12.5");
                // Queued before the click, because ClickPicture opens the file dialog modally and
                // blocks until it is closed.
                OnFileDialog(picture);
                ClickPicture(d);
                Click(d, "DialogOkButton");
            });
            Run(() => fixtures.ActionMenu_Add_Click(null, EventArgs.Empty));
            // The new fixture is listed before the reload.
            Assert.Equal(new[] { "Vise 125" }, GridNames(fixtures));
            Close(fixtures);

            string pictureName = Path.GetFileName(picture);
            // The chosen picture is copied into the picture folder under its own file name.
            Assert.True(File.Exists(ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.PicturePath) + "/" + pictureName));
            SQLServerConnection.InitConnection();
            DataRow saved = Rows(Tables.Fixtures.TableName, "Name = 'Vise 125'").Single();
            // Only the file name is stored, not the temp path it was chosen from.
            Assert.Equal(pictureName, saved["Picture"]);
            // The Z offset typed as "12.5" is stored as a number in the Z-Offset column.
            Assert.Equal(12.5, Convert.ToDouble(saved["Z-Offset"]));
            int id = Convert.ToInt32(saved["FixtureID"]);

            fixtures = Show(new FixtureManagementControl());
            Assert.Equal(new[] { "Vise 125" }, GridNames(fixtures));
            OnDialog<FixtureDialog>(d =>
            {
                Type(d, "NameTextBox", "Vise 150");
                Type(d, "NotesTextBox", "jaws 150 mm");
                Click(d, "DialogOkButton");
            });
            // The edit dialog opens by double-click, as in the holder test.
            Run(() => DoubleClick(fixtures, "Vise 125"));
            Close(fixtures);
            SQLServerConnection.InitConnection();
            saved = Rows(Tables.Fixtures.TableName, "FixtureID = " + id).Single();
            // The edit changes name and notes and keeps the picture chosen when the fixture was
            // added.
            Assert.Equal(new object[] { "Vise 150", "jaws 150 mm", pictureName }, new[] { saved["Name"], saved["Notes"], saved["Picture"] });

            fixtures = Show(new FixtureManagementControl());
            SelectRow(fixtures, "Vise 150");
            // This fixture is not in use, so the delete needs only the DeleteDialog step.
            OnDialog<DeleteDialog>(d => Click(d, "DeleteButton"));
            Run(() => fixtures.ActionMenu_Delete_Click(null, EventArgs.Empty));
            Close(fixtures);
            SQLServerConnection.InitConnection();
            Assert.Empty(Rows(Tables.Fixtures.TableName, "FixtureID = " + id));
            // Its group links are removed along with it.
            Assert.Empty(Rows(Tables.FixturesFixtureFavorites.TableName, "FixtureID = " + id));
            // Only the temp copy is deleted here; the copy in the picture folder stays.
            File.Delete(picture);
        }

        [Fact]
        public void FixtureAndAssemblyListsShowTheirOffsetColumnsAndKeepTheirLayout()
        {
            // One fixture, so both lists have data to lay out.
            TestDatabase.UseNew("FixtureOffsets");
            AddFixture("Vise 125");
            // Each list is paired with the column layout type it reads its columns from.
            var lists = new System.Collections.Generic.Dictionary<TableManagementControl, Columns.ColumnInfoManager.ColumnTypes>
            {
                { new FixtureManagementControl(), Columns.ColumnInfoManager.ColumnTypes.FIXTURE },
                { new FixtureAssembliesManagementControl(), Columns.ColumnInfoManager.ColumnTypes.FIXTURE_ASSEMBLY },
            };
            // The same checks run for both lists.
            foreach (var list in lists)
            {
                // Show lays the list out from its stored layout.
                DataGridViewColumnCollection columns = Show(list.Key).ManagerDataGridView.Columns;
                // the layout's X_Offset, Y_Offset and Z_Offset show the columns X-Offset, Y-Offset and Z-Offset with their headers
                foreach (string axis in new[] { "X", "Y", "Z" })
                    Assert.Equal(new object[] { true, Columns.ColumnInfoManager.GetColumnInfo(list.Value, axis + "_Offset").Text }, new object[] { columns[axis + "-Offset"].Visible, columns[axis + "-Offset"].HeaderText });
                // a width set in the list (other than the stored one) is saved with the layout and comes back when the list is laid out again
                int width = columns["X-Offset"].Width = columns["X-Offset"].Width == 130 ? 100 : 130;
                // UpdateTable lays the list out again; the width must be the one set just before,
                // not the stored one. The width alternates between 100 and 130, so it always
                // differs from what is stored.
                list.Key.UpdateTable();
                Assert.Equal(width, columns["X-Offset"].Width);
                // Each list's form is closed before the next list is shown.
                Close(list.Key);
            }
        }

        // ---------------------------------------------------------------- fixture assemblies

        [Fact]
        public void FixtureAssembliesAreCreatedFilledRenamedAndDeleted()
        {
            // Two fixtures, added to the assembly in the dialog below.
            TestDatabase.UseNew("FixtureAssemblies");
            int vise = AddFixture("Vise 125");
            int plate = AddFixture("Base plate");

            var assemblies = Show(new FixtureAssembliesManagementControl());
            // Adding opens FixtAssyNameDlg, which asks only for the assembly's name.
            OnDialog<FixtAssyNameDlg>(d =>
            {
                Type(d, "NameTextBox", "Op 10");
                Click(d, "SaveButton");
            });
            Run(() => assemblies.ActionMenu_Add_Click(null, EventArgs.Empty));
            // The new assembly is listed before any fixture has been added to it.
            Assert.Equal(new[] { "Op 10" }, GridNames(assemblies));

            // its fixtures are added in the assembly dialog, opened by double-click
            OnDialog<FixtureAssemblyDialog>(d =>
            {
                // The plate is added first and the vise second, so grid row 1 is the vise.
                ComboBox fixtureBox = Find<ComboBox>(d, "FixtureComboBox");
                fixtureBox.SelectedValue = plate;
                Click(d, "AddButton");
                fixtureBox.SelectedValue = vise;
                Click(d, "AddButton");
                DataGridView grid = Find<DataGridView>(d, "ComponentsGrid");
                // Editing the cell changes the Z offset of the vise's entry in the assembly, not
                // the fixture's own offset.
                grid.Rows[1].Cells["Z-Offset"].Value = 20.0;
                Click(d, "DialogOkButton");
            });
            Run(() => DoubleClick(assemblies, "Op 10"));
            Close(assemblies);

            SQLServerConnection.InitConnection();
            int id = Id(Tables.FixtureAssemblies.TableName, "Op 10");
            // New assemblies are linked to group 0, as new holders are.
            Assert.Single(Rows(Tables.FixtureAssembliesFixtureAssemblyFavorites.TableName, "FixtureAssemblyFavoriteID = 0 AND FixtureAssemblyID = " + id));
            DataRow[] parts = Rows(Tables.FixtureAssemblyList.TableName, "FixtureAssemblyID = " + id);
            // OrderBy(f => f != plate) puts the plate first, because false sorts before true. For
            // example, rows [vise, plate] give keys [true, false] and come out as [plate, vise],
            // so the check does not depend on the order of the rows in the database.
            Assert.Equal(new[] { plate, vise }, parts.Select(p => Convert.ToInt32(p["FixtureID"])).OrderBy(f => f != plate));
            // The Z offset of 20 typed in the grid was saved on the vise's entry.
            Assert.Equal(20.0, Convert.ToDouble(parts.Single(p => Convert.ToInt32(p["FixtureID"]) == vise)["Z-Offset"]));

            assemblies = Show(new FixtureAssembliesManagementControl());
            OnDialog<FixtureAssemblyDialog>(d =>
            {
                // The edit dialog reloads the two saved entries.
                Assert.Equal(2, Find<DataGridView>(d, "ComponentsGrid").Rows.Count);
                Type(d, "NameTextBox", "Op 20");
                Click(d, "DialogOkButton");
            });
            Run(() => DoubleClick(assemblies, "Op 10"));
            Close(assemblies);
            SQLServerConnection.InitConnection();
            // The rename keeps the assembly's ID.
            Assert.Equal("Op 20", Rows(Tables.FixtureAssemblies.TableName, "FixtureAssemblyID = " + id).Single()["Name"]);

            assemblies = Show(new FixtureAssembliesManagementControl());
            SelectRow(assemblies, "Op 20");
            OnDialog<DeleteDialog>(d => Click(d, "DeleteButton"));
            Run(() => assemblies.ActionMenu_Delete_Click(null, EventArgs.Empty));
            Close(assemblies);
            SQLServerConnection.InitConnection();
            Assert.Empty(Rows(Tables.FixtureAssemblies.TableName, "FixtureAssemblyID = " + id));
            // Deleting the assembly removes its entries.
            Assert.Empty(Rows(Tables.FixtureAssemblyList.TableName, "FixtureAssemblyID = " + id));
            // The two fixtures themselves are kept.
            Assert.Equal(2, Table(Tables.Fixtures.TableName).Rows.Count);
        }

        // ---------------------------------------------------------------- suppliers

        [Fact]
        public void SuppliersAreListedAddedEditedAndDeleted()
        {
            // A fresh database, which already holds the 'None' supplier.
            TestDatabase.UseNew("Suppliers");
            var suppliers = Show(new SupplierManagementControl());
            OnDialog<SupplierDialog>(d =>
            {
                Type(d, "NameTextBox", "Tool Shop");
                Type(d, "CityTextBox", "Toolton");
                Type(d, "EmailTextBox", "sales@toolshop.test");
                Click(d, "DialogOkButton");
            });
            Run(() => suppliers.ActionMenu_Add_Click(null, EventArgs.Empty));
            // Contains rather than Equal, because 'None' is listed as well.
            Assert.Contains("Tool Shop", GridNames(suppliers));
            Close(suppliers);

            SQLServerConnection.InitConnection();
            DataRow saved = Rows(Tables.Supplier.TableName, "Name = 'Tool Shop'").Single();
            // City and email are stored in their own columns.
            Assert.Equal(new object[] { "Toolton", "sales@toolshop.test" }, new[] { saved["City"], saved["Email"] });
            int id = Convert.ToInt32(saved["SupplierID"]);

            suppliers = Show(new SupplierManagementControl());
            // 'None' is listed first and the new supplier after it.
            Assert.Equal(new[] { "None", "Tool Shop" }, GridNames(suppliers));
            OnDialog<SupplierDialog>(d =>
            {
                Assert.Equal("Toolton", Find<TextBox>(d, "CityTextBox").Text);
                Type(d, "CityTextBox", "Millbury");
                Click(d, "DialogOkButton");
            });
            Run(() => DoubleClick(suppliers, "Tool Shop"));
            Close(suppliers);
            SQLServerConnection.InitConnection();
            Assert.Equal("Millbury", Rows(Tables.Supplier.TableName, "SupplierID = " + id).Single()["City"]);

            // the 'None' supplier (ID 0) the tools fall back to is kept when all rows are deleted
            suppliers = Show(new SupplierManagementControl());
            // SelectAll selects the 'None' row too.
            suppliers.ManagerDataGridView.SelectAll();
            OnDialog<DeleteDialog>(d =>
            {
                // Delete all is checked in the dialog as well as every row being selected.
                Find<CheckBox>(d, "DeleteAllCheckBox").Checked = true;
                Click(d, "DeleteButton");
            });
            Run(() => suppliers.ActionMenu_Delete_Click(null, EventArgs.Empty));
            Close(suppliers);
            SQLServerConnection.InitConnection();
            // 'None' is the only supplier left.
            Assert.Equal(new object[] { "None" }, Table(Tables.Supplier.TableName).Rows.Cast<DataRow>().Select(r => r["Name"]));
        }

        [Fact]
        public void ASupplierWithoutANameIsRefusedAndTheDialogStaysOpen()
        {
            // A fresh database, so only 'None' exists before the attempt.
            TestDatabase.UseNew("SupplierName");
            var suppliers = Show(new SupplierManagementControl());
            string refused = null;
            OnDialog<SupplierDialog>(d =>
            {
                // OK answers the refusal that opens when the dialog is confirmed without a name.
                OnMessageBox("OK", text => refused = text);
                Click(d, "DialogOkButton");
                // Pumps messages so any close the OK click had started would have happened before
                // the check.
                Application.DoEvents();
                // The dialog is still open and has no result, so the empty name did not confirm
                // it.
                Assert.True(d.Visible && d.DialogResult == DialogResult.None);
                // Cancel closes the dialog, which ends the handler.
                Click(d, "DialogCancelButton");
            });
            Run(() => suppliers.ActionMenu_Add_Click(null, EventArgs.Empty));
            Assert.NotNull(refused);
            Close(suppliers);
            SQLServerConnection.InitConnection();
            // Nothing was saved; 'None' is still the only supplier.
            Assert.Equal(new object[] { "None" }, Table(Tables.Supplier.TableName).Rows.Cast<DataRow>().Select(r => r["Name"]));
        }

        // ---------------------------------------------------------------- set-up through the database layer

        private static int AddHolder(string name, int holderClassId = 0)
        {
            // Fills the columns the holder views read, with empty notes and picture, and a holder
            // file named after the holder.
            DataRow holder = Table(Tables.Holders.TableName).NewRow();
            holder["Name"] = name;
            holder["Notes"] = "";
            holder["Picture"] = "";
            holder["HolderFile"] = name + ".x_t";
            // Class 0 by default, the 'None' class.
            holder["HolderClassID"] = holderClassId;
            holder["Created"] = DateTime.Now;
            Table(Tables.Holders.TableName).Rows.Add(holder);
            DataRow link = Table(Tables.HoldersHolderFavorites.TableName).NewRow();
            link["HolderFavoriteID"] = 0;
            // HolderID is copied from the row right after Rows.Add and before anything is saved;
            // the same value is returned after UpdateAll.
            link["HolderID"] = holder["HolderID"];
            Table(Tables.HoldersHolderFavorites.TableName).Rows.Add(link);
            // One UpdateAll saves both the holder and its group link.
            SQLServerConnection.Connection.UpdateAll();
            return Convert.ToInt32(holder["HolderID"]);
        }

        /// <summary>
        /// Adds a named group row and links one item to it. The key names are passed in, so it
        /// serves both holder and tool groups; for example, at the start of the group-delete test
        /// it makes "Lathe holders" holding one holder.
        /// </summary>
        private static int AddGroup(string groupTable, string groupKey, string junctionTable, string itemKey, int itemId, string name)
        {
            DataRow group = Table(groupTable).NewRow();
            group["Name"] = name;
            Table(groupTable).Rows.Add(group);
            DataRow link = Table(junctionTable).NewRow();
            // The group's key is read right after Rows.Add and before UpdateAll, as in AddHolder.
            link[groupKey] = group[groupKey];
            link[itemKey] = itemId;
            Table(junctionTable).Rows.Add(link);
            SQLServerConnection.Connection.UpdateAll();
            // Returns the group's number, which the tests compare across the two group tables.
            return Convert.ToInt32(group[groupKey]);
        }

        private static int AddFixture(string name)
        {
            // Offsets start at 0; the assembly test later sets the vise's Z offset on its entry in
            // the assembly.
            DataRow fixture = Table(Tables.Fixtures.TableName).NewRow();
            fixture["Name"] = name;
            fixture["File"] = name + ".x_t";
            fixture["Notes"] = "";
            fixture["Picture"] = "";
            fixture["X-Offset"] = 0.0;
            fixture["Y-Offset"] = 0.0;
            fixture["Z-Offset"] = 0.0;
            fixture["Created"] = DateTime.Now;
            Table(Tables.Fixtures.TableName).Rows.Add(fixture);
            SQLServerConnection.Connection.UpdateAll();
            return Convert.ToInt32(fixture["FixtureID"]);
        }

        // ---------------------------------------------------------------- driving the views

        /// <summary>
        /// Hosts a view in a shown form and loads it as MainWindow does.
        /// </summary>
        private static T Show<T>(T view) where T : TableManagementControl
        {
            // The form is shown before LoadControl, so the view is loaded inside a visible window.
            var form = new Form { Width = 1000, Height = 760 };
            view.Dock = DockStyle.Fill;
            form.Controls.Add(view);
            form.Show();
            // LoadControl(false) and then UpdateTable: the same order the views get from their
            // host, so the grid is bound and laid out.
            view.LoadControl(false);
            view.UpdateTable();
            // Pumps pending messages so the grid has its rows before a test reads them.
            Application.DoEvents();
            return view;
        }

        private static HolderClassesManagementControl ShowClasses()
        {
            // Holder classes have no UpdateTable step; LoadControl takes no argument here.
            var form = new Form { Width = 1000, Height = 760 };
            var view = new HolderClassesManagementControl { Dock = DockStyle.Fill };
            form.Controls.Add(view);
            form.Show();
            view.LoadControl();
            Application.DoEvents();
            return view;
        }

        /// <summary>
        /// Closes the host form the way the main window leaves a view.
        /// </summary>
        private static void Close(Control view)
        {
            // FindForm gives the form Show or ShowClasses made around the view.
            Form form = view.FindForm();
            form.Close();
            form.Dispose();
            // Lets the messages from closing the form run before the database is reloaded.
            Application.DoEvents();
        }

        private static string[] GridNames(TableManagementControl view)
        {
            // Pumps first so changes made by a handler or a filter reach the grid before it is
            // read.
            Application.DoEvents();
            return view.ManagerDataGridView.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Name"].Value.ToString()).ToArray();
        }

        private static DataGridViewRow SelectRow(TableManagementControl view, string name)
        {
            // Single throws when the name is missing from the grid or listed twice.
            DataGridViewRow row = view.ManagerDataGridView.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Name"].Value.ToString() == name);
            // Clearing first, so the handlers that act on the selection see only this row.
            view.ManagerDataGridView.ClearSelection();
            // The current cell is moved as well as the row selected, since a handler may read
            // either.
            view.ManagerDataGridView.CurrentCell = row.Cells["Name"];
            row.Selected = true;
            return row;
        }

        /// <summary>
        /// A double-click on a row: DataGridView has no public way to raise CellDoubleClick.
        /// </summary>
        private static void DoubleClick(TableManagementControl view, string name)
        {
            // Selects the row first, as a real double-click does.
            DataGridViewRow row = SelectRow(view, name);
            // Invokes the protected OnCellDoubleClick with the Name column's index and the row's
            // index, so the view's CellDoubleClick handler runs as on a real double-click.
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(view.ManagerDataGridView, new object[] { new DataGridViewCellEventArgs(row.Cells["Name"].ColumnIndex, row.Index) });
        }

        private static string[] ClassNames(HolderClassesManagementControl view)
        {
            ListBox list = Find<ListBox>(view, "HolderClassList");
            // GetItemText gives each item's text as the ListBox shows it, not the item object.
            return list.Items.Cast<object>().Select(list.GetItemText).ToArray();
        }

        private static void SelectClass(HolderClassesManagementControl view, string name)
        {
            // IndexOf gives -1 for a name not in the list, and a SelectedIndex of -1 leaves
            // nothing selected.
            Find<ListBox>(view, "HolderClassList").SelectedIndex = Array.IndexOf(ClassNames(view), name);
        }

        /// <summary>
        /// Searches all nested controls; Single throws unless exactly one control has the name.
        /// </summary>
        private static T Find<T>(Control root, string name) where T : Control => (T)root.Controls.Find(name, true).Single();

        /// <summary>
        /// Sets Text directly; no key events are raised.
        /// </summary>
        private static void Type(Control root, string name, string text) => Find<Control>(root, name).Text = text;

        /// <summary>
        /// PerformClick raises Click as a user's click would.
        /// </summary>
        private static void Click(Control root, string name) => Find<Button>(root, name).PerformClick();

        /// <summary>
        /// A click on a dialog's picture box, which picks its picture (PictureBox has no PerformClick).
        /// </summary>
        private static void ClickPicture(Form dialog)
        {
            // Calls the protected OnClick on the control named "Picture", which raises its Click
            // handler.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Find<PictureBox>(dialog, "Picture"), new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Names of forms queued by OnForm that have not opened yet. It is a list, so two steps
        /// with the same name can wait at once; each opening removes one entry.
        /// </summary>
        private static readonly System.Collections.Generic.List<string> pending = new System.Collections.Generic.List<string>();

        /// <summary>
        /// Forms a step has acted on, disposed by Run once the handler returns.
        /// </summary>
        private static readonly System.Collections.Generic.List<Form> handled = new System.Collections.Generic.List<Form>();

        /// <summary>
        /// The first exception from a dialog step or the watchdog; later ones are dropped so the
        /// first cause is reported.
        /// </summary>
        private static Exception failure;

        /// <summary>
        /// Calls a handler of the view that opens dialogs, then fails with what went wrong in the
        /// dialogs: a failed step, or a dialog that was expected and never opened.
        /// </summary>
        private static void Run(Action handler)
        {
            // Cleared, so a failure from an earlier Run cannot be thrown again here.
            failure = null;
            // If a modal form is still open after 15 seconds, the watchdog closes it so the
            // blocked handler can return; the test then fails with what that form showed.
            var watchdog = new Timer { Interval = 15000 };
            watchdog.Tick += (s, e) =>
            {
                foreach (Form stuck in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToArray())
                {
                    // Names the stuck form's type, caption and its controls' texts, joined by
                    // slashes.
                    failure = failure ?? new InvalidOperationException("left open: " + stuck.GetType().Name + " '" + stuck.Text + "' " + string.Join(" / ", stuck.Controls.Cast<Control>().Select(c => c.Text)));
                    stuck.Close();
                }
            };
            watchdog.Start();
            // Blocks while the handler's dialogs are open; the queued steps run from their timers
            // meanwhile.
            handler();
            // The watchdog is disposed right after the handler, so it cannot close forms of a
            // later step.
            watchdog.Dispose();
            // Lets messages still pending from the closed dialogs run before they are disposed.
            Application.DoEvents();
            // the code leaves its dialogs undisposed; Mono's finalizer fails on a form with an owner
            handled.ForEach(f => f.Dispose());
            handled.Clear();
            if (failure != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
            // Names still pending belong to forms that were queued and never opened; the list is
            // emptied so they do not carry over to the next Run.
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
            // Polls every 50 ms, and only while a message loop runs.
            var timer = new Timer { Interval = 50 };
            // Added when the step is queued, so Run can report it if its form never opens.
            pending.Add(what);
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
                if (form == null)
                {
                    // With no form yet, the timer keeps polling; it stops once its name is no
                    // longer pending, after another step of the same name took the form or Run
                    // cleared the list.
                    if (!pending.Contains(what))
                        timer.Dispose();
                    return;
                }
                // Stopped before act runs, because act may open a nested modal loop in which this
                // timer would tick again and act a second time.
                timer.Dispose();
                // Removes one entry of this name, so other queued steps with the same name keep
                // waiting.
                pending.Remove(what);
                handled.Add(form);
                try
                {
                    act(form);
                }
                catch (Exception ex)
                {
                    failure = failure ?? ex;
                    // Closing the form ends its modal loop, so the handler returns and Run can
                    // throw the recorded failure.
                    form.Close();
                }
            };
            timer.Start();
        }

        /// <summary>
        /// The runtime type name is the pending name; is T also matches forms derived from T.
        /// </summary>
        private static void OnDialog<T>(Action<T> act) where T : Form => OnForm(typeof(T).Name, f => f is T, f => act((T)f));

        /// <summary>
        /// Answers the next MessageBox with the button of that text (MessageBox blocks under Mono).
        /// </summary>
        private static void OnMessageBox(string button, Action<string> shown = null)
        {
            // Matches the message box by its form type's name; box.Text is the caption that is
            // passed to shown.
            OnForm("MessageBox", f => f.GetType().Name == "MessageBoxForm", box =>
            {
                shown?.Invoke(box.Text);
                // Single throws, and so fails the step, unless exactly one button has that text.
                box.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
            });
        }

        /// <summary>
        /// Picks a file in the next open-file dialog: its file name box, then Open. Mono's file
        /// dialog deadlocks when it is closed while it still draws the folder's thumbnails, so
        /// it is given a second first.
        /// </summary>
        private static void OnFileDialog(string path)
        {
            // Matches the file dialog by the namespace prefix of its form type.
            OnForm("OpenFileDialog", f => f.GetType().FullName.StartsWith("System.Windows.Forms.CommonDialog"), box =>
            {
                // Pumps messages for one second before any input, the wait the summary above gives
                // for the folder's thumbnails.
                for (DateTime until = DateTime.Now.AddSeconds(1); DateTime.Now < until; System.Threading.Thread.Sleep(20))
                    Application.DoEvents();
                // The file name box is taken to be the only combo box that is still empty when the
                // dialog opens.
                box.Controls.OfType<ComboBox>().Single(c => c.Text == "").Text = path;
                // Open then accepts the typed path and closes the file dialog.
                box.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
            });
        }
    }
}
