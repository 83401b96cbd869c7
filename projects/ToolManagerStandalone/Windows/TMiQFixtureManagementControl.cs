/*
 * Manages the fixture table shown in the inherited data grid, working on the Fixtures,
 * FixtureFavorites and FixturesFixtureFavorites tables of one shared in-memory DataSet.
 * LoadControl binds the grid first. The add, edit, duplicate, delete and import handlers then
 * change rows in that DataSet and finish by calling UpdateTable. UpdateTable writes pending
 * changes, rebinds the grid and reapplies the favorite filter. CurrentFavoriteID is the shared
 * state: the favorites combo box handler sets it, and both FilterTable and ActionMenu_Add_Click
 * read it. Export places the selected fixtures as solids through the Solid API, and printing
 * renders the grid through DataGridPrintDocument and Printer.
 */
using JalnoVia.Drawing;
using JalnoVia.Solids;
using NLog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ToolManager.Columns;
using ToolManager.Database;
using ToolManager.ExtraComponents;
using ToolManager.FileSystem;
using ToolManager.Lang;
using ToolManager.MenuComponents;
using ToolManager.Product;
using Tables = ToolManager.Database.Tables;

namespace ToolManager.Windows
{
    /// <summary>
    /// Gives the base table-management control the fixture tables, key names and handlers it needs,
    /// all as overrides.
    /// </summary>
    public class TMiQFixtureManagementControl : TMiQTableManagementControl
    {
        private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// InitializeComponent never assigns this container, so Dispose finds it null and skips it.
        /// </summary>
        private IContainer components = null;
        public TMiQFixtureManagementControl()
        {
            InitializeComponent();
        }

        private void FixtureManagementControl_Load(object sender, EventArgs e)
        {

        }

        #region Table Management Control

        /// <summary>
        /// Binds the grid to a fresh DataView over the Fixtures table sorted by FixtureID, loads
        /// the saved fixture column layout and fills the favorites context menu. Any failure is
        /// logged. The compatibility message box appears only when showErrorMessage is true.
        /// </summary>
        public override void LoadControl(bool showErrorMessage)
        {
            try
            {
                DataView view = new DataView(SQLServerConnection.Connection.MyDataSet.Tables[Tables.Fixtures.TableName]);

                ManagerDataGridView.Data = view;
                ManagerDataGridView.SortString = "FixtureID";
                ManagerDataGridView.LoadColumnInfo(ColumnInfoManager.ColumnTypes.FIXTURE);

                LoadFavoritesForContextMenu();
            }
            catch (Exception ex)
            {
                _logger.Error(ex);

                if (showErrorMessage)
                {
                    // The text is the first compatibility message with $TYPE replaced by the
                    // localized fixture label, then the second message on a new line.
                    MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_DB_Compatibility_Type_1).Replace("$TYPE", Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Fixture)) + "\r\n" + Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_DB_Compatibility_Type_2), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }

        /// <summary>
        /// Refreshes after every edit in a fixed order: the current layout is saved before Update
        /// swaps in a new DataView. The favorites list is then reloaded, and the filter for
        /// CurrentFavoriteID is reapplied to the rebound grid.
        /// </summary>
        public override void UpdateTable()
        {
            try
            {
                // Pending rows are written first, as the standalone fixture list does.
                SQLServerConnection.Connection.UpdateAll();
                SaveColumnLayout(ColumnInfoManager.ColumnTypes.FIXTURE);
                ManagerDataGridView.Update(new DataView(SQLServerConnection.Connection.MyDataSet.Tables[Tables.Fixtures.TableName]),
                    ColumnInfoManager.ColumnTypes.FIXTURE);

                LoadFavoritesForContextMenu();
                FilterTable(CurrentFavoriteID);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Turns the junction rows of one favorite into a row-filter expression for the grid. For
        /// example, if favorite 3 links fixtures 5 and 8, the result is "FixtureID IN (5,8)". A
        /// favorite with no links gives "FixtureID = -999", which leaves the grid empty unless a
        /// fixture has that ID.
        /// </summary>
        public override void FilterTable(int filterId)
        {
            // filterId is an int, so the concatenated select expression always compares against a
            // plain numeric literal.
            DataRow[] foundRows = SQLServerConnection.Connection.MyDataSet.Tables[Tables.FixturesFixtureFavorites.TableName].Select("FixtureFavoriteID = " + filterId.ToString());
            StringBuilder filterText = new StringBuilder();

            if (foundRows.Length >= 1)
            {
                filterText.Append("FixtureID IN (");
            }
            else
            {
                filterText.Append("FixtureID = -999");
            }

            for (int i = 0; i < foundRows.Length; i++)
            {
                filterText.Append(foundRows[i]["FixtureID"].ToString());

                // A comma goes only between IDs, never after the last one.
                if (i + 1 < foundRows.Length)
                {
                    filterText.Append(",");
                }
            }

            if (foundRows.Length >= 1)
            {
                filterText.Append(")");
            }

            ManagerDataGridView.FilterString = filterText.ToString();
        }

        #endregion

        #region Favorite Management

        /// <summary>
        /// Favorite rows show their Name column and use FixtureFavoriteID as the value.
        /// ActionMenu_Add_Click reads the junction table and both key names below to link a new
        /// fixture to the current favorite.
        /// </summary>
        public override string FavoriteDisplayMember { get { return "Name"; } }
        public override string FavoriteValueMember { get { return "FixtureFavoriteID"; } }
        public override DataTable FavoriteDataSource { get { return SQLServerConnection.Connection.MyDataSet.Tables[Tables.FixtureFavorites.TableName]; } }
        public override DataTable FavoriteJunctionDataSource { get { return SQLServerConnection.Connection.MyDataSet.Tables[Tables.FixturesFixtureFavorites.TableName]; } }
        public override string PrimaryKey { get { return Tables.Fixtures.PrimaryKey; } }
        public override string FavoritePrimaryKey { get { return Tables.FixtureFavorites.PrimaryKey; } }

        #endregion

        #region Properties

        public override DataTable ControlDataSource
        {
            get { return SQLServerConnection.Connection.MyDataSet.Tables[Tables.Fixtures.TableName]; }
        }

        /// <summary>
        /// Returns the FixtureID of SelectedRows[0], or -1 when no row is selected.
        /// </summary>
        public override int SelectedID
        {
            get
            {
                if (ManagerDataGridView.SelectedRows.Count > 0)
                    return Convert.ToInt32(((DataRowView)ManagerDataGridView.SelectedRows[0].DataBoundItem).Row["FixtureID"]);
                else
                    return -1;
            }
        }

        #endregion

        #region SideBar

        // this control has no views

        #endregion

        #region SideMenuControl

        public override void TopMenu_Print_Click(object sender, EventArgs e)
        {
            // SetupPrinter returns false when either the selection dialog or the printer dialog is
            // cancelled, so no preview opens. Otherwise the preview draws DataGridPrintDocument
            // through the PrintPage override.
            if (SetupPrinter())
            {
                PrintPreviewDialog preview = new PrintPreviewDialog();
                preview.ClientSize = new System.Drawing.Size(800, 600);
                preview.Document = DataGridPrintDocument;
                preview.ShowDialog();
            }
        }

        public override void FavoritesControl_Add_Click(object sender, EventArgs e)
        {
            // Clears the grid filter before the favorite editor opens. The editor is then pointed
            // at the fixture tables and keys, with Fixtures and Notes as its column captions.
            ManagerDataGridView.FilterString = "";

            FavoriteManagementWindow favDialog = new FavoriteManagementWindow();
            favDialog.FavoriteTableName = Tables.FixtureFavorites.TableName;
            favDialog.FavoriteIdField = Tables.FixtureFavorites.PrimaryKey;
            favDialog.JunctionTableName = Tables.FixturesFixtureFavorites.TableName;
            favDialog.TableIdField = Tables.Fixtures.PrimaryKey;
            favDialog.TableName = Tables.Fixtures.TableName;
            favDialog.NameColumnText = "Fixtures";
            favDialog.CommentColumnText = "Notes";
            favDialog.ShowDialog();

            // Runs whatever the dialog result is, so favorite edits are saved and the filter for
            // CurrentFavoriteID is rebuilt.
            this.UpdateTable();
        }

        /// <summary>
        /// Updates CurrentFavoriteID and filters the grid when the user picks a favorite. Three
        /// cases return early without changing anything: a sender that is not a SideMenuControl, a
        /// null value, and a DataRowView value, which a bound combo box can report before its value
        /// member takes effect. Any other value is cast directly to int.
        /// </summary>
        public override void FavoritesControl_Favorites_SelectedValueChanged(object sender, EventArgs e)
        {
            SideMenuControl menu = sender as SideMenuControl;

            if (menu == null)
            {
                return;
            }

            if (menu.FavoritesComboBoxSelectedValue == null)
            {
                return;
            }

            if (menu.FavoritesComboBoxSelectedValue is DataRowView)
            {
                return;
            }

            CurrentFavoriteID = (int)menu.FavoritesComboBoxSelectedValue;

            FilterTable(CurrentFavoriteID);
        }

        public override void ActionMenu_Add_Click(object sender, EventArgs e)
        {
            // The new row is created with NewRow but is added to the table only after OK, so
            // cancelling leaves the Fixtures table unchanged.
            ManagerDataGridView.DeactivateFilters();

            FixtureDialog dialog = new FixtureDialog();
            dialog.NewFixture = true;
            dialog.ImportedFixture = false;
            DataRow newFixture = SQLServerConnection.Connection.MyDataSet.Tables[Tables.Fixtures.TableName].NewRow();
            dialog.Row = newFixture;

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // An empty Created value (DBNull or an empty string) gets the current time. If the
                // dialog already filled Created, the time goes into Modified instead.
                if (newFixture["Created"].ToString() == "")
                {
                    newFixture["Created"] = DateTime.Now;
                }
                else
                {
                    newFixture["Modified"] = DateTime.Now;
                }

                SQLServerConnection.Connection.MyDataSet.Tables[Tables.Fixtures.TableName].Rows.Add(newFixture);

                // Each new fixture gets a junction row with favorite ID 0. When a favorite is
                // active (CurrentFavoriteID > 0), it also gets a second row linking it to that
                // favorite. The IDs are assigned as strings and converted by the column types.
                DataRow junctionRow = SQLServerConnection.Connection.MyDataSet.Tables[Tables.FixturesFixtureFavorites.TableName].NewRow();
                junctionRow[Tables.FixtureFavorites.PrimaryKey] = Convert.ToString(0);
                junctionRow[Tables.Fixtures.PrimaryKey] = newFixture[Tables.Fixtures.PrimaryKey];

                // if we're in a favorite, add the favorite connection for the new fixture
                if (CurrentFavoriteID > 0)
                {
                    DataRow junctionRowFav = FavoriteJunctionDataSource.NewRow();
                    junctionRowFav[FavoritePrimaryKey] = Convert.ToString(CurrentFavoriteID);
                    junctionRowFav[PrimaryKey] = newFixture[PrimaryKey];
                    FavoriteJunctionDataSource.Rows.Add(junctionRowFav);
                }

                SQLServerConnection.Connection.MyDataSet.Tables[Tables.FixturesFixtureFavorites.TableName].Rows.Add(junctionRow);

                // Calls the selection-changed handler directly with null arguments, then saves and
                // refreshes through UpdateTable.
                ManagerDataGridView_SelectionChanged(null, null);
                this.UpdateTable();
            }
        }

        public override void ActionMenu_Delete_Click(object sender, EventArgs e)
        {
            // count holds how many selected rows are still unprocessed. It drops by one per row,
            // so MultipleDelete is true until the last row. With 3 selected rows, the first two
            // dialogs are multi-delete and the third is single.
            int count = ManagerDataGridView.SelectedRows.Count;

            if (count > 0)
            {
                DeleteDialog dialog;

                bool deleteRow;
                bool deleteAll = false;

                foreach (DataGridViewRow row in ManagerDataGridView.SelectedRows)
                {
                    deleteRow = false;
                    if (deleteAll == false)
                    {
                        dialog = new DeleteDialog();
                        dialog.Type = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Fixture);
                        dialog.Info = new object[3] { row.Cells["Name"].Value, row.Cells["File"].Value, row.Cells["Notes"].Value };

                        // The picture path is the picture folder, a separator and the Picture
                        // cell. A null cell yields the folder path itself, which File.Exists
                        // reports as false for a directory, so no image is loaded.
                        string path = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.PicturePath) + System.IO.Path.DirectorySeparatorChar + row.Cells["Picture"].Value?.ToString();

                        if (File.Exists(path))
                        {
                            dialog.ItemImage = System.Drawing.Image.FromFile(path);
                        }

                        dialog.MultipleDelete = ((count > 1));

                        // OK deletes this row and copies DeleteAll, so every remaining row is
                        // deleted without another dialog. Abort, Retry and Ignore skip only this
                        // row. Cancel leaves the handler at once, so UpdateTable is not called.
                        switch (dialog.ShowDialog())
                        {
                            case DialogResult.Abort:
                                break;
                            case DialogResult.Retry:
                                break;
                            case DialogResult.Ignore:
                                break;
                            case DialogResult.OK:
                                deleteAll = dialog.DeleteAll;
                                deleteRow = true;
                                break;
                            case DialogResult.Cancel:
                                return;
                        }
                    }
                    else
                    {
                        deleteRow = true;
                    }

                    // delete when confirmed
                    if (deleteRow)
                    {
                        int primaryID = Convert.ToInt32(row.Cells["FixtureID"].Value);
                        // The delete happens in the in-memory DataSet. UpdateTable afterwards
                        // writes it out.
                        Database.Tables.Fixtures.DeleteByFixtureID(SQLServerConnection.Connection.MyDataSet, primaryID);
                    }
                    count--;
                }

                this.UpdateTable();
            }
            else
            {
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Select_Type).Replace("$TYPE", Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Fixture)), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Info), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public override void ActionMenu_Duplicate_Click(object sender, EventArgs e)
        {
            if (ManagerDataGridView.SelectedRows.Count > 0)
            {
                // The view is sorted by FixtureID so that Find can look up each selected row by
                // its key.
                DataView sortedView = new DataView(SQLServerConnection.Connection.MyDataSet.Tables[Tables.Fixtures.TableName]);
                sortedView.Sort = "FixtureID";

                // All selected IDs are copied first, before any rows are added to the table the
                // grid is bound to.
                int[] sorting = new int[ManagerDataGridView.SelectedRows.Count];

                for (int i = 0; i < ManagerDataGridView.SelectedRows.Count; i++)
                {
                    sorting[i] = Convert.ToInt32(ManagerDataGridView.SelectedRows[i].Cells["FixtureID"].Value);
                }

                foreach (int id in sorting)
                {
                    DataRowView sourceRowView = sortedView[sortedView.Find(id)];
                    // duplicated definition
                    DataRow newDuplicate = SQLServerConnection.Connection.MyDataSet.Tables[Tables.Fixtures.TableName].NewRow();
                    // NewRow has already assigned a FixtureID. That value is kept because
                    // ItemArray copies every column from the source, key included, and is then
                    // overwritten. For example, source 12 and new row 40 become 12 after the copy,
                    // then 40 again.
                    int oldId = Convert.ToInt32(newDuplicate["FixtureID"].ToString());
                    newDuplicate.ItemArray = sourceRowView.Row.ItemArray;
                    newDuplicate["FixtureID"] = oldId;
                    // The copy's name gets "_" plus the localized Duplicate label appended.
                    // Created is set to now and Modified is cleared.
                    newDuplicate["Name"] = sourceRowView["Name"].ToString() + "_" + Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Duplicate);
                    newDuplicate["Created"] = DateTime.Now;
                    newDuplicate["Modified"] = DBNull.Value;
                    SQLServerConnection.Connection.MyDataSet.Tables[Tables.Fixtures.TableName].Rows.Add(newDuplicate);

                    // Create a new junction row for the duplicated row
                    DataRow newJunctionRow = SQLServerConnection.Connection.MyDataSet.Tables[Tables.FixturesFixtureFavorites.TableName].NewRow();
                    // The duplicate is linked only to favorite ID 0, never to the current
                    // favorite.
                    newJunctionRow["FixtureFavoriteID"] = Convert.ToString(0);
                    newJunctionRow["FixtureID"] = newDuplicate["FixtureID"];
                    SQLServerConnection.Connection.MyDataSet.Tables[Tables.FixturesFixtureFavorites.TableName].Rows.Add(newJunctionRow);
                }

                this.UpdateTable();
            }
            else
            {
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Select_Type).Replace("$TYPE", Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Fixture)), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Info), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public override void GibbsMenu_Import_Click(object sender, EventArgs e)
        {
            // Runs only when exactly one solid is selected. UpdateTable first writes pending
            // changes, and the filters are then switched off before the import dialog opens.
            if (Solid.IsSolidSelected() && Solid.NumberOfSolidsSelected() == 1)
            {
                UpdateTable();
                ManagerDataGridView.DeactivateFilters();

                FixtureDialog dialog = new FixtureDialog();
                dialog.NewFixture = false;
                dialog.ImportedFixture = true;
                DataRow newFixture = SQLServerConnection.Connection.MyDataSet.Tables[Tables.Fixtures.TableName].NewRow();
                dialog.Row = newFixture;

                // The row is prefilled from the selected solid: its name, a file name of that name
                // plus ".x_t", zero offsets and empty notes and picture.
                string name = Solid.GetSelectedSolidName();
                newFixture["Name"] = name;
                newFixture["File"] = name + ".x_t";
                newFixture["Notes"] = "";
                newFixture["X-Offset"] = 0.0d;
                newFixture["Y-Offset"] = 0.0d;
                newFixture["Z-Offset"] = 0.0d;
                newFixture["Picture"] = "";

                // GetRandomFileName returns an 8.3-style name with a three-character extension, so
                // removing the last 4 characters drops the dot and that extension. For example,
                // "k2j4a1bq.zx3" becomes "k2j4a1bq.bmp". A path without an extension just gets
                // ".bmp" appended.
                string path = Path.GetTempPath() + Path.GetRandomFileName();
                if (Path.HasExtension(path))
                {
                    path = path.Remove(path.Length - 4) + ".bmp";
                }
                else
                {
                    path = path + ".bmp";
                }

                // A return of 0 is treated as success, and the saved bitmap is handed to the
                // dialog. Any other value leaves the dialog with no imported picture.
                if (Solid.SaveImageOfSelectedSolid(path, 0) == 0)
                {
                    dialog.ImportedPicture = path;
                }
                else
                {
                    dialog.ImportedPicture = "";
                }

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    if (newFixture["Created"].ToString() == "")
                    {
                        newFixture["Created"] = DateTime.Now;
                    }
                    else
                    {
                        newFixture["Modified"] = DateTime.Now;
                    }

                    SQLServerConnection.Connection.MyDataSet.Tables[Tables.Fixtures.TableName].Rows.Add(newFixture);
                    // InsertAll runs after the fixture row is added and before its key is copied
                    // into the junction row. Unlike ActionMenu_Add_Click, no link to the current
                    // favorite is created.
                    SQLServerConnection.Connection.InsertAll();

                    DataRow junctionRow = SQLServerConnection.Connection.MyDataSet.Tables[Tables.FixturesFixtureFavorites.TableName].NewRow();
                    junctionRow[Tables.FixtureFavorites.PrimaryKey] = Convert.ToString(0);
                    junctionRow[Tables.Fixtures.PrimaryKey] = newFixture[Tables.Fixtures.PrimaryKey];

                    SQLServerConnection.Connection.MyDataSet.Tables[Tables.FixturesFixtureFavorites.TableName].Rows.Add(junctionRow);
                    ManagerDataGridView_SelectionChanged(null, null);

                    this.UpdateTable();
                }
            }
            else
            {
                MessageBox.Show("Please select only 1 solid.", Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Info), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public override void GibbsMenu_Export_Click(object sender, EventArgs e)
        {
            if (ManagerDataGridView.SelectedRows.Count > 0)
            {
                // handle setting the new fixture
                foreach (DataGridViewRow row in ManagerDataGridView.SelectedRows)
                {
                    String fixtureName = row.Cells["Name"].Value.ToString(); //name to pass into fixtureTool
                    // Each selected fixture is loaded from the fixture folder by its File cell and
                    // imported under its Name.
                    String fixturePath = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.FixturePath) + "\\" + row.Cells["File"].Value.ToString(); // path to file
                    // The "as double?" conversion yields null for DBNull or any non-double cell,
                    // so that offset becomes 0.0.
                    double xPos = (row.Cells["X-Offset"].Value as double?).GetValueOrDefault();
                    double yPos = (row.Cells["Y-Offset"].Value as double?).GetValueOrDefault();
                    double zPos = (row.Cells["Z-Offset"].Value as double?).GetValueOrDefault();

                    // The offset translation is applied only when Import returns a non-null
                    // result.
                    if (Solid.Import(fixturePath, fixtureName) != null) // checks to see if solid got imported correctly
                    {
                        Solid.Translate(new Point3D(xPos, yPos, zPos));
                    }
                }
            }
            else
            {
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Select_Type).Replace("$TYPE", Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Fixture)), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Info), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        #endregion

        #region Printing Code

        /// <summary>
        /// Shows dialog for user to set paper and page settings.
        /// </summary>
        /// <returns>True if the ok button was selected, false otherwise.</returns>
        private bool SetupPrinter()
        {
            // The printer dialog allows only whole-document printing: no page ranges, no current
            // page, no selection and no print to file.
            PrintDialog dialog = new PrintDialog();
            dialog.UseEXDialog = true;
            dialog.AllowCurrentPage = false;
            dialog.AllowPrintToFile = false;
            dialog.AllowSelection = false;
            dialog.AllowSomePages = false;
            dialog.PrintToFile = false;
            dialog.ShowHelp = false;
            dialog.ShowNetwork = false;

            bool printSelectedRows;
            bool printRowNumber;

            PrintSelectionDlg printDlg = new PrintSelectionDlg();

            // Yes prints the selected rows, No all rows; any other answer cancels printing before the
            // printer dialog opens.
            DialogResult btnChosen = printDlg.ShowDialog();
            if(btnChosen == DialogResult.Yes)
            {
                printSelectedRows = true;
            }
            else if (btnChosen == DialogResult.No)
            {
                printSelectedRows = false;
            }
                
            else
            {
                return false; 
            }

            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return false;
            }

            // Row numbers are always switched off for this report.
            printRowNumber = false;


            DataGridPrintDocument.DocumentName = "Fixture Report";
            DataGridPrintDocument.PrinterSettings = dialog.PrinterSettings;
            DataGridPrintDocument.DefaultPageSettings = dialog.PrinterSettings.DefaultPageSettings;
            // Margins are in hundredths of an inch, so 60 gives 0.6 inch on the left and right.
            DataGridPrintDocument.DefaultPageSettings.Margins = new System.Drawing.Printing.Margins(60, 60, 20, 50);
            // Printer reads the grid, including only the selected rows when the user answered Yes.
            // Its title uses the localized Fixture label in Tahoma 18 bold, and the company name
            // comes from the license file.
            Printer = new DataGridViewPrinter(ManagerDataGridView, DataGridPrintDocument, false, true, Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Fixture), new Font("Tahoma", 18, FontStyle.Bold, GraphicsUnit.Point), Color.Black, LicenseFile.GetLicenseFile().Company, true, printRowNumber,printSelectedRows);
            return true;
        }

        /// <summary>
        /// Printer must have been created by SetupPrinter before the document prints.
        /// DrawDataGridView returning true makes PrintPage fire again for the next page.
        /// </summary>
        protected override void DataGridPrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            //If more lines exist, print another page.
            e.HasMorePages = Printer.DrawDataGridView(e.Graphics);
        }

        #endregion

        #region Events

        protected override void ManagerDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative RowIndex means a header cell was double-clicked, which opens no dialog.
            if (e.RowIndex < 0)
            {
                return;
            }

            if (ManagerDataGridView.SelectedRows.Count > 0)
            {
                // The column list is saved as XML before the edit dialog opens.
                ManagerDataGridView.SaveListAsXml(ColumnInfoManager.ColumnTypes.FIXTURE);

                // The dialog edits the first selected row, which is already in the table, so OK
                // only needs the selection refresh and UpdateTable to save the change.
                DataRow row = ((DataRowView)ManagerDataGridView.SelectedRows[0].DataBoundItem).Row;

                if (new FixtureDialog { Row = row, NewFixture = false, ImportedFixture = false }.ShowDialog() == DialogResult.OK)
                {
                    ManagerDataGridView_SelectionChanged(null, null);
                    this.UpdateTable();
                }
            }
            else
            {
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Select_Type).Replace("$TYPE", Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Fixture)), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Info), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
      
        #endregion

        #region Code Generated by Visual Studio Designer

        /// <summary>
        /// Disposes the components container when it exists, then always lets the base class
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid's initialization is bracketed by BeginInit/EndInit and layout is suspended
        /// while the bottom panel colour, font scaling, name and Load handler are set.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.ManagerDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // BottomPanel
            // 
            this.BottomPanel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            // 
            // TMiQFixtureManagementControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "TMiQFixtureManagementControl";
            this.Load += new System.EventHandler(this.FixtureManagementControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ManagerDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
