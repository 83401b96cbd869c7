/*
 * Lists fixture assemblies from the shared in-memory DataSet in the inherited grid, and offers
 * favorites filtering, add, edit, duplicate, delete, print and component export. The base class
 * supplies the grid, menus, CurrentFavoriteID, Printer and DataGridPrintDocument; the overridden
 * properties tell it which tables and key columns to use. Most actions change rows in the DataSet
 * and then call UpdateTable, which writes the changes, saves the column layout, rebinds the grid
 * and reapplies the current favorite filter. Printing takes two steps: SetupPrinter builds the
 * Printer, and the preview dialog then asks DataGridPrintDocument_PrintPage for each page.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using ToolManager.Columns;
using ToolManager.Database;
using ToolManager.ExtraComponents;
using ToolManager.FileSystem;
using ToolManager.Lang;
using ToolManager.MenuComponents;
using ToolManager.Product;
using NLog;
using Tables = ToolManager.Database.Tables;

namespace ToolManager.Windows {
    /// <summary>
    /// Grid control bound to the FixtureAssemblies table; favorites membership lives in the
    /// FixtureAssembliesFixtureAssemblyFavorites junction table.
    /// </summary>
    public class TMiQFixtureAssyMgmtControl : TMiQTableManagementControl {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public TMiQFixtureAssyMgmtControl() {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to Load in InitializeComponent but empty; data is bound in LoadControl instead.
        /// </summary>
        private void FixtureAssembliesManagementControl_Load(object sender, EventArgs e) {
        }

        /// <summary>
        /// Binds the grid to a new view of the FixtureAssemblies table, sorts it by ID, applies the
        /// stored column setup and fills the favorites menu. Any exception is logged. The message
        /// box appears only when showErrorMessage is true, so callers can load without prompting
        /// the user. The message joins two popup strings, with $TYPE replaced by the localized
        /// fixture assembly label.
        /// </summary>
        public override void LoadControl(bool showErrorMessage) {
            try {
                ManagerDataGridView.Data = new DataView(SQLServerConnection.Connection.MyDataSet.Tables[Tables.FixtureAssemblies.TableName]);
                ManagerDataGridView.SortString = "FixtureAssemblyID";
                ManagerDataGridView.LoadColumnInfo(ColumnInfoManager.ColumnTypes.FIXTURE_ASSEMBLY);
                LoadFavoritesForContextMenu();
            } catch (Exception f) {
                _logger.Error(f);
                if (showErrorMessage) {
                    MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_DB_Compatibility_Type_1).Replace("$TYPE", Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Fixture_Assembly)) + "\r\n" + Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_DB_Compatibility_Type_2), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// The order matters. UpdateAll writes pending DataSet changes first, and the layout is
        /// saved before the grid is rebound, so the user's column setup carries over. Update
        /// rebinds to a fresh view, which drops the filter, so FilterTable restores
        /// CurrentFavoriteID afterwards. An exception in any step ends the method with nothing
        /// logged or shown, and the remaining steps are skipped.
        /// </summary>
        public override void UpdateTable() {
            try {
                // Pending rows are written first, as the standalone assembly list does.
                SQLServerConnection.Connection.UpdateAll();
                SaveColumnLayout(ColumnInfoManager.ColumnTypes.FIXTURE_ASSEMBLY);
                ManagerDataGridView.Update(new DataView(SQLServerConnection.Connection.MyDataSet.Tables[Tables.FixtureAssemblies.TableName]), ColumnInfoManager.ColumnTypes.FIXTURE_ASSEMBLY);
                LoadFavoritesForContextMenu();
                // Rebinding cleared the favorite filter, so the current one is applied again here.
                FilterTable(CurrentFavoriteID);
            } catch (Exception) {

            }
          
        }

        /// <summary>
        /// Builds a row filter from the junction rows for filterId. For example, favorite 3 with
        /// junction rows for assemblies 5 and 8 gives "FixtureAssemblyID IN (5,8)". With no
        /// junction rows the filter becomes "FixtureAssemblyID = -999", which shows only a row with
        /// that exact ID. Add and Duplicate give every new assembly a junction row with favorite ID
        /// 0, so FilterTable(0) lists those assemblies.
        /// </summary>
        public override void FilterTable(int filterId) {
            // filterId is an int, so the concatenated select expression is always a plain number
            // comparison.
            DataRow[] Favorites = SQLServerConnection.Connection.MyDataSet.Tables[Tables.FixtureAssembliesFixtureAssemblyFavorites.TableName].Select("FixtureAssemblyFavoriteID = " + filterId.ToString());
            StringBuilder sb = new StringBuilder();

            if (Favorites.Length >= 1) {
                sb.Append("FixtureAssemblyID IN (");
            } else {
                sb.Append("FixtureAssemblyID = -999");
            }

            // A comma goes between IDs but not after the last one, so one match gives "IN (5)".
            for (int i = 0; i < Favorites.Length; i++) {
                sb.Append(Favorites[i]["FixtureAssemblyID"].ToString());
                if (i + 1 < Favorites.Length) {
                    sb.Append(",");
                }
            }
            if (Favorites.Length >= 1) {
                sb.Append(")");
            }
            ManagerDataGridView.FilterString = sb.ToString();
        }
        /// <summary>
        /// Column of the favorites table shown as each favorite's text.
        /// </summary>
        public override string FavoriteDisplayMember {
            get { return "Name"; }
        }

        /// <summary>
        /// Column used as each favorite's value; FavoritesControl_Favorites_SelectedValueChanged
        /// casts this value to int to get CurrentFavoriteID.
        /// </summary>
        public override string FavoriteValueMember {
            get { return "FixtureAssemblyFavoriteID"; }
        }
        /// <summary>
        /// Favorites table itself, whose primary key FavoritePrimaryKey names.
        /// </summary>
        public override System.Data.DataTable FavoriteDataSource {
            get {
                return SQLServerConnection.Connection.MyDataSet.Tables[Tables.FixtureAssemblyFavorites.TableName];
            }
        }
        /// <summary>
        /// Junction table pairing assembly IDs with favorite IDs; FilterTable reads it, and Add
        /// writes to it through this property when a favorite is active.
        /// </summary>
        public override System.Data.DataTable FavoriteJunctionDataSource {
            get {
                return SQLServerConnection.Connection.MyDataSet.Tables[Tables.FixtureAssembliesFixtureAssemblyFavorites.TableName];
            }
        }
        /// <summary>
        /// Used together with FavoritePrimaryKey as the two column names when Add writes the
        /// current-favorite junction row.
        /// </summary>
        public override string PrimaryKey {
            get { return Tables.FixtureAssemblies.PrimaryKey; }
        }
        public override string FavoritePrimaryKey {
            get {
                return Tables.FixtureAssemblyFavorites.PrimaryKey;
            }
        }
        /// <summary>
        /// Same table LoadControl and UpdateTable bind the grid to.
        /// </summary>
        public override System.Data.DataTable ControlDataSource {
            get {
                return SQLServerConnection.Connection.MyDataSet.Tables[Tables.FixtureAssemblies.TableName];
            }
        }
        /// <summary>
        /// ID of the first entry in SelectedRows, read through the bound DataRowView; -1 when
        /// nothing is selected.
        /// </summary>
        public override int SelectedID {
            get {
                if (ManagerDataGridView.SelectedRows.Count > 0) {
                    return Convert.ToInt32(((DataRowView)ManagerDataGridView.SelectedRows[0].DataBoundItem).Row["FixtureAssemblyID"]);
                }
                return -1;
            }
        }

        /// <summary>
        /// Does nothing if SetupPrinter returns false, that is, when either dialog was cancelled.
        /// Otherwise the preview renders pages through DataGridPrintDocument_PrintPage, and the
        /// using block disposes the preview window afterwards.
        /// </summary>
        public override void TopMenu_Print_Click(object sender, EventArgs e) {
            if (SetupPrinter()) {
                using (PrintPreviewDialog dlg = new PrintPreviewDialog()) {
                    dlg.ClientSize = new Size(800, 600);
                    dlg.Document = DataGridPrintDocument;
                    dlg.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Clears the grid filter first, so every assembly is visible while favorites are managed.
        /// The dialog is told which favorites, junction and assembly tables and key fields to edit.
        /// UpdateTable runs whatever the dialog returns, saving any changes and reapplying the
        /// CurrentFavoriteID filter.
        /// </summary>
        public override void FavoritesControl_Add_Click(object sender, EventArgs e) {
            ManagerDataGridView.FilterString = "";
            using (FavoriteManagementWindow FavoriteLibraryDlg = new FavoriteManagementWindow {
                FavoriteTableName = Tables.FixtureAssemblyFavorites.TableName,
                FavoriteIdField = Tables.FixtureAssemblyFavorites.PrimaryKey,
                JunctionTableName = Tables.FixtureAssembliesFixtureAssemblyFavorites.TableName,
                TableIdField = Tables.FixtureAssemblies.PrimaryKey,
                TableName = Tables.FixtureAssemblies.TableName,
                NameColumnText = "FixtureAssemblies",
                CommentColumnText = "Notes"
            }) { FavoriteLibraryDlg.ShowDialog(); }

            UpdateTable();
        }

        /// <summary>
        /// Returns early for a sender that is not a SideMenuControl, a null value, or a DataRowView
        /// value. A DataRowView cannot be unboxed to int, so only a real ID reaches the cast. A
        /// valid ID becomes CurrentFavoriteID and filters the grid.
        /// </summary>
        public override void FavoritesControl_Favorites_SelectedValueChanged(object sender, EventArgs e) {
            SideMenuControl SenderControl = sender as SideMenuControl;
            if (SenderControl == null) { return; }
            if (SenderControl.FavoritesComboBoxSelectedValue == null) { return; }
            if (SenderControl.FavoritesComboBoxSelectedValue is DataRowView) { return; }
            CurrentFavoriteID = (int)SenderControl.FavoritesComboBoxSelectedValue;
            FilterTable(CurrentFavoriteID);
        }

        /// <summary>
        /// Filters are switched off so the new row will be visible. The new row comes from the
        /// table, but it is added only after the dialog returns OK. A blank Created value gets the
        /// current time; otherwise Modified is stamped.
        /// </summary>
        public override void ActionMenu_Add_Click(object sender, EventArgs e) {
            ManagerDataGridView.DeactivateFilters();

            FixtAssyNameDlg toolDialog = new FixtAssyNameDlg {
                NewFixtureAssembly = true
            };

            DataRow dr = SQLServerConnection.Connection.MyDataSet.Tables[Tables.FixtureAssemblies.TableName].NewRow();
            toolDialog.Row = dr;
            
            if (toolDialog.ShowDialog() == DialogResult.OK) {
                if (dr["Created"].ToString() == "") {
                    dr["Created"] = DateTime.Now;
                } else {
                    dr["Modified"] = DateTime.Now;
                }
                SQLServerConnection.Connection.MyDataSet.Tables[Tables.FixtureAssemblies.TableName].Rows.Add(dr);
                // InsertAll runs before the junction rows are built, and their assembly ID is
                // copied from dr afterwards, so they carry whatever key value dr holds after the
                // insert.
                SQLServerConnection.Connection.InsertAll();
                // Every new assembly gets a junction row with favorite ID 0; this row is added to
                // the table only after the optional current-favorite row below.
                DataRow newRow = SQLServerConnection.Connection.MyDataSet.Tables[Tables.FixtureAssembliesFixtureAssemblyFavorites.TableName].NewRow();
                newRow[Tables.FixtureAssemblyFavorites.PrimaryKey] = Convert.ToString(0);
                newRow[Tables.FixtureAssemblies.PrimaryKey] = dr[Tables.FixtureAssemblies.PrimaryKey];

                // When a favorite is active (ID above 0), a second junction row puts the new
                // assembly into it, so it stays visible after UpdateTable reapplies that
                // favorite's filter.
                if(CurrentFavoriteID > 0){
                    DataRow favoriteRow = FavoriteJunctionDataSource.NewRow();

                    favoriteRow[FavoritePrimaryKey] = Convert.ToString(CurrentFavoriteID);
                    favoriteRow[PrimaryKey] = dr[PrimaryKey];

                    FavoriteJunctionDataSource.Rows.Add(favoriteRow);
                }

                SQLServerConnection.Connection.MyDataSet.Tables[Tables.FixtureAssembliesFixtureAssemblyFavorites.TableName].Rows.Add(newRow);
                ManagerDataGridView_SelectionChanged(null, null);
                UpdateTable();
            }
            // Runs whether or not the dialog returned OK. It selects the last grid row and scrolls
            // to it. With 12 rows, the row where count reaches 12 (index 11) is selected and
            // becomes the first displayed row. An empty grid selects nothing.
            int LastRow = ManagerDataGridView.RowCount;
            int count = 0;
            foreach (DataGridViewRow row in ManagerDataGridView.Rows)
            {
                count++;
                if(count == LastRow) {
                    row.Selected = true;
                    ManagerDataGridView.FirstDisplayedScrollingRowIndex = count - 1;
                }
            }
        }

        /// <summary>
        /// Walks the selected rows and shows a DeleteDialog for each until the user ticks
        /// DeleteAll; after that, the rest are deleted without asking. OK marks the row for
        /// deletion. Abort, Retry, Ignore and other results skip it. Cancel returns at once without
        /// UpdateTable, so rows already removed from the DataSet stay removed but are not written
        /// until a later UpdateTable.
        /// </summary>
        public override void ActionMenu_Delete_Click(object sender, EventArgs e) {
            int rowsToDelete = ManagerDataGridView.SelectedRows.Count;
            if (rowsToDelete > 0) {
                bool Deleteall = false;
                foreach (DataGridViewRow row in ManagerDataGridView.SelectedRows) {
                    bool deleteThis = false;

                    if (!Deleteall) {
                        DeleteDialog dlg = new DeleteDialog();
                        dlg.Type = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Fixture_Assembly);
                        dlg.Info = new object[] { row.Cells["Name"].Value, row.Cells["Notes"].Value };
                        // A null Picture cell gives a path ending in the separator; File.Exists
                        // returns false for that directory path, so no image is loaded.
                        string picturePath = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.Pictures) + System.IO.Path.DirectorySeparatorChar + row.Cells["Picture"].Value?.ToString();
                        if (System.IO.File.Exists(picturePath)) {
                            dlg.ItemImage = Image.FromFile(picturePath);
                        }
                        // rowsToDelete counts down each pass, so with 3 selected the first two
                        // dialogs get MultipleDelete true and the third gets false.
                        dlg.MultipleDelete = rowsToDelete > 1;

                        switch (dlg.ShowDialog()) {
                            case DialogResult.Abort:
                                break;
                            case DialogResult.Retry:
                                break;
                            case DialogResult.Ignore:
                                break;
                            case DialogResult.OK:
                                Deleteall = dlg.DeleteAll;
                                deleteThis = true;
                                break;

                            case DialogResult.Cancel:
                                return;

                            default:
                                break;
                        }
                    } else {
                        deleteThis = true;
                    }

                    if (deleteThis) {
                        // The row is removed from the in-memory DataSet by ID; UpdateTable after
                        // the loop writes the deletions.
                        int id = Convert.ToInt32(row.Cells["FixtureAssemblyID"].Value);
                        ToolManager.Database.Tables.FixtureAssemblies.DeleteByFixtureAssemblyID(SQLServerConnection.Connection.MyDataSet, id);
                    }

                    rowsToDelete--;
                }
                UpdateTable();
            }
            else {
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Select_Type).Replace("$TYPE", Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Fixture_Assembly)), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Info), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Copies each selected assembly. IDs are collected first, so the loop works from a fixed
        /// list while rows are being added. dv is sorted by ID, which lets Find look up each source
        /// row by key.
        /// </summary>
        public override void ActionMenu_Duplicate_Click(object sender, EventArgs e) {
            if (ManagerDataGridView.SelectedRows.Count > 0) {
                DataView dv = new DataView(SQLServerConnection.Connection.MyDataSet.Tables[Tables.FixtureAssemblies.TableName]);
                dv.Sort = "FixtureAssemblyID";

                int[] ids = new int[ManagerDataGridView.SelectedRows.Count];

                for (int i = 0; i < ManagerDataGridView.SelectedRows.Count; i++) {
                    ids[i] = Convert.ToInt32(ManagerDataGridView.SelectedRows[i].Cells["FixtureAssemblyID"].Value);
                }

                foreach (int id in ids) {
                    int find = dv.Find(id);
                    DataRowView drv = dv[find];

                    DataRow newDR = SQLServerConnection.Connection.MyDataSet.Tables[Tables.FixtureAssemblies.TableName].NewRow();
                    // Keeps the ID the table gave the new row before ItemArray overwrites every
                    // column with the source values. For example, copying assembly 7 sets the ID
                    // to 7, and the next line puts the new row's own ID back.
                    int newId = Convert.ToInt32(newDR["FixtureAssemblyID"].ToString());

                    newDR.ItemArray = drv.Row.ItemArray;
                    newDR["FixtureAssemblyID"] = newId;
                    // The name gets "_" plus the localized Duplicate button text. Created is set
                    // to now and Modified is cleared, so the copy counts as new.
                    newDR["Name"] = drv["Name"].ToString() + "_" +
                                                 Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Duplicate);
                    newDR["Created"] = DateTime.Now;
                    newDR["Modified"] = DBNull.Value;

                    SQLServerConnection.Connection.MyDataSet.Tables[Tables.FixtureAssemblies.TableName].Rows.Add(newDR);

                    // Like Add, the copy gets a junction row with favorite ID 0. Unlike Add, no
                    // row is added for CurrentFavoriteID.
                    DataRow newRow = SQLServerConnection.Connection.MyDataSet.Tables[Tables.FixtureAssembliesFixtureAssemblyFavorites.TableName].NewRow();
                    newRow["FixtureAssemblyFavoriteID"] = Convert.ToString(0);
                    newRow["FixtureAssemblyID"] = newDR["FixtureAssemblyID"];

                    SQLServerConnection.Connection.MyDataSet.Tables[Tables.FixtureAssembliesFixtureAssemblyFavorites.TableName].Rows.Add(newRow);
                }

                UpdateTable();
            }
            else {
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Select_Type).Replace("$TYPE", Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Fixture_Assembly)), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Info), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Collects the selected rows as DataRowViews. If any selected ID is below zero,
        /// UpdateTable runs before the component rows are read. For each assembly, it filters
        /// FixtureAssemblyList by that ID and adds each component's file path and summed offsets to
        /// fix.
        /// </summary>
        public override void GibbsMenu_Export_Click(object sender, EventArgs e) {
            if (ManagerDataGridView.SelectedRows.Count > 0) {
                JalnoVia.Assemblies.FixtureAssembly fix = new JalnoVia.Assemblies.FixtureAssembly();

                DataRowView[] selectedAssemblyRows = new DataRowView[ManagerDataGridView.SelectedRows.Count];

                bool UpdatedTable = false;

                //Converts selected table rows to DataRowView datatypes.
                for (int i = 0; i < ManagerDataGridView.SelectedRows.Count; i++) {
                    selectedAssemblyRows[i] = ManagerDataGridView.SelectedRows[i].DataBoundItem as DataRowView;
                    // Entries whose bound item is not a DataRowView stay null here and are not
                    // checked for a negative ID.
                    if (selectedAssemblyRows[i] != null && (Convert.ToInt32(selectedAssemblyRows[i]["FixtureAssemblyID"].ToString()) < 0)) {
                        UpdatedTable = true;
                    }
                }

                if (UpdatedTable) {
                    UpdateTable();
                }

                foreach (DataRowView assemblyRow in selectedAssemblyRows) {
                    DataView gibbDatas = new DataView(SQLServerConnection.Connection.MyDataSet.Tables[Tables.FixtureAssemblyList.TableName]);
                    gibbDatas.Sort = "FixtureAssemblyID";
                    // The ID text is appended unquoted, so the filter compares it as a number.
                    gibbDatas.RowFilter = "FixtureAssemblyID =" + assemblyRow["FixtureAssemblyID"].ToString();

                    foreach (DataRowView componentRow in gibbDatas) {
                        // Component files are resolved relative to the JalnoVia fixtures folder,
                        // using the stored file name.
                        string component = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.FixturePath) + "\\" + componentRow["Fixture_File"].ToString();
                        // Each axis starts at 0 and adds the component offset and the assembly
                        // offset. For example, X-Offset 10 and FixtureAssembly_X-Offset 5 give X =
                        // 15. A DBNull column adds nothing.
                        JalnoVia.Drawing.Point3D point1 = new JalnoVia.Drawing.Point3D(0, 0, 0);

                        if (componentRow["X-Offset"] != DBNull.Value)
                            point1.X = point1.X + Convert.ToDouble(componentRow["X-Offset"].ToString());

                        if (componentRow["FixtureAssembly_X-Offset"] != DBNull.Value)
                            point1.X = point1.X + Convert.ToDouble(componentRow["FixtureAssembly_X-Offset"].ToString());

                        if (componentRow["Y-Offset"] != DBNull.Value)
                            point1.Y = point1.Y + Convert.ToDouble(componentRow["Y-Offset"].ToString());

                        if (componentRow["FixtureAssembly_Y-Offset"] != DBNull.Value)
                            point1.Y = point1.Y + Convert.ToDouble(componentRow["FixtureAssembly_Y-Offset"].ToString());

                        if (componentRow["Z-Offset"] != DBNull.Value)
                            point1.Z = point1.Z + Convert.ToDouble(componentRow["Z-Offset"].ToString());

                        if (componentRow["FixtureAssembly_Z-Offset"] != DBNull.Value)
                            point1.Z = point1.Z + Convert.ToDouble(componentRow["FixtureAssembly_Z-Offset"].ToString());

                        fix.addComponentToAssembly(component, point1, 0);

                    }
                }
            }
            else {
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Select_Type).Replace("$TYPE", Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Fixture_Assembly)), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Info), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Asks whether to print selected or all rows, then shows the printer dialog; cancelling
        /// either returns false before any print settings change. The printer dialog allows only
        /// whole-document printing, with no file, selection or page-range options.
        /// </summary>
        private bool SetupPrinter() {
            PrintDialog printDialog = new PrintDialog();
            printDialog.UseEXDialog = true;
            printDialog.AllowCurrentPage = false;
            printDialog.AllowPrintToFile = false;
            printDialog.AllowSelection = false;
            printDialog.AllowSomePages = false;
            printDialog.PrintToFile = false;
            printDialog.ShowHelp = false;
            printDialog.ShowNetwork = false;

            PrintSelectionDlg printSelectionDlg = new PrintSelectionDlg();
            bool printSelectedRows;

            // Yes prints the selected rows and No prints all rows. Any other result cancels
            // printing before the printer dialog is shown.
            switch (printSelectionDlg.ShowDialog()) {
                case DialogResult.Yes:
                    printSelectedRows = true;
                    break;

                case DialogResult.No:
                    printSelectedRows = false;
                    break;

                default:
                    return false;
            }

            // Past this point both dialogs were accepted, so the document and Printer are set up
            // and the method returns true.
            if (printDialog.ShowDialog() != DialogResult.OK) {
                return false;
            }

            // True only for a DEMO license; it is passed to DataGridViewPrinter along with the
            // licensed company name.
            bool enabled = LicenseFile.GetLicenseFile().LicenseType == LicenseFile.LicenseTypes.DEMO;

            DataGridPrintDocument.DocumentName = "FixtureAssemblies Assembly Report";
            DataGridPrintDocument.PrinterSettings = printDialog.PrinterSettings;
            DataGridPrintDocument.DefaultPageSettings = printDialog.PrinterSettings.DefaultPageSettings;
            // Margins are in hundredths of an inch: 60 left and right, 20 top, 50 bottom.
            DataGridPrintDocument.DefaultPageSettings.Margins = new Margins(60, 60, 20, 50);

            // Stored in the inherited Printer field, which DataGridPrintDocument_PrintPage reads;
            // the last argument chooses selected rows or all rows.
            Printer = new DataGridViewPrinter(ManagerDataGridView, DataGridPrintDocument, false, true, Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Fixture_Assembly), new System.Drawing.Font("Tahoma", 18, FontStyle.Bold, GraphicsUnit.Point), Color.Black, LicenseFile.GetLicenseFile().Company, true, enabled, printSelectedRows);
            return true;
        }

        /// <summary>
        /// DrawDataGridView draws one page and reports whether rows remain; setting HasMorePages
        /// makes the print document raise this event again for the next page.
        /// </summary>
        protected override void DataGridPrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e) {
            bool More = Printer.DrawDataGridView(e.Graphics);
            e.HasMorePages = More;
        }

        /// <summary>
        /// A double-click on the header row (index -1) is ignored. Otherwise the column layout is
        /// saved as XML, and FixtureAssemblyDialog edits the first selected row in place. OK runs
        /// the selection handler and UpdateTable to write the edit. This duplicates
        /// ManagerDataGridView_OpenFixtureAssemblyDialog except for the header check.
        /// </summary>
        protected override void ManagerDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex < 0) { return; }
            if (ManagerDataGridView.SelectedRows.Count > 0) {
                ManagerDataGridView.SaveListAsXml(ColumnInfoManager.ColumnTypes.FIXTURE_ASSEMBLY);
                DataRow dr = ((DataRowView)ManagerDataGridView.SelectedRows[0].DataBoundItem).Row;
                FixtureAssemblyDialog toolDialog = new FixtureAssemblyDialog {
                    Row = dr,
                    NewFixtureAssembly = false
                };

                if (toolDialog.ShowDialog() == DialogResult.OK) {

                    ManagerDataGridView_SelectionChanged(null, null);
                    UpdateTable();
                }
            }
            else {
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Select_Type).Replace("$TYPE", Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Fixture_Assembly)), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Info), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Opens the fixture assembly dialog to edit the selected row
        /// </summary>
        protected void ManagerDataGridView_OpenFixtureAssemblyDialog() {

            // Same steps as the double-click handler, without the row index check; with no
            // selection it only shows the select-an-item message.
            if (ManagerDataGridView.SelectedRows.Count > 0) {

                ManagerDataGridView.SaveListAsXml(ColumnInfoManager.ColumnTypes.FIXTURE_ASSEMBLY);
                DataRow dr = ((DataRowView)ManagerDataGridView.SelectedRows[0].DataBoundItem).Row;
                FixtureAssemblyDialog toolDialog = new FixtureAssemblyDialog {
                    Row = dr,
                    NewFixtureAssembly = false
                };

                if (toolDialog.ShowDialog() == DialogResult.OK) {
                    ManagerDataGridView_SelectionChanged(null, null);
                    UpdateTable();
                }
            }
            else {
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Select_Type).Replace("$TYPE", Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Fixture_Assembly)), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Info), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // components is null here, so only the base class disposal runs.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            ((System.ComponentModel.ISupportInitialize)(this.ManagerDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // BottomPanel
            // 
            this.BottomPanel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            // 
            // FixtureAssembliesManagementControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "FixtureAssembliesManagementControl";
            this.Load += new System.EventHandler(this.FixtureAssembliesManagementControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ManagerDataGridView)).EndInit();
            this.ResumeLayout(false);
        }
        # endregion

        /// <summary>
        /// Shared by all instances; written to only when LoadControl catches an exception.
        /// </summary>
        private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();
    }
}
