using System;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using System.IO;

using System.Drawing.Printing;

using ToolManager.Database;
using ToolManager.Database.Tables;
using ToolManager.Lang;
using ToolManager.Columns;
using NLog;
using Tables = ToolManager.Database.Tables;

namespace ToolManager.Windows
{
    using Tools = ToolManager.Database.Tables.Tools;

    public class TMiQGroupManagementControl : TMiQGroupTableManagementControl
    {
        private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// DataView with all tools to commit
        /// </summary>
        private DataView dataView;

        /// <summary>
        /// DataTable from all tools to commit
        /// </summary>
        private DataTable dataTable;

        /// <summary>
        /// ColumnType for setup of specific table columns
        /// </summary>
        private ColumnInfoManager.ColumnTypes columnTypes;

        /// <summary>
        /// Holder of selected Item in the SideBar
        /// </summary>
        public int ItemSelection { get; set; }

        #region constructure
        public TMiQGroupManagementControl():
            base()
        {
            // Load Class Objects
            InitializeComponent();            
        }
        #endregion constructure

        #region events
        /// <summary>
        /// Defining eventhandler for SelectedIndexChanged event of the combobox in the SideMenu
        /// while selecting a group or all tools
        /// </summary>
        public event EventHandler<ComboBoxSelectedIndexChangedEventArgs> ComboBoxSelectedIndexChanged;
        #endregion events
        #region public
        /// <summary>
        /// Override function to initial setup of the UserControl and the invoking events
        /// </summary>
        /// <param name="showErrorMessage"></param>
        public override void LoadControl(bool showErrorMessage)
        {
            try
            {
                // Assign the data to the DataGridView as the DataSource
                ManagerDataGridView.Data = dataView;
                // Setup the column.
                ManagerDataGridView.SortString = PrimaryKey;

                // Setup the columns with the data from the GibbsColumn xml file and the SQL server database columns
                ManagerDataGridView.LoadColumnInfo(columnTypes);
                // Load favorites and commit the result to the context menu item in the ManagerDataGridView
                LoadFavoritesForContextMenu();
            }
            catch (Exception ex)
            {
                _logger.Error(ex);

                // Raise an exception message if the dialog visibility is set
                if (showErrorMessage)
                    MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_DB_Compatibility_Type_1)
                        .Replace("$TYPE", Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Holder))
                        + "\r\n" + Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_DB_Compatibility_Type_2),
                        Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error), 
                        MessageBoxButtons.OK, 
                        MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Set up the private fields by ItemSelection (Tool, Holder or Fixture)
        /// </summary>
        private void SetItemData()
        {
            // Each case sets the view, the table and the column type together. Later loading
            // relies on all three belonging to the same table.
            switch (ItemSelection)
            {
                // Set the Tool Defaults
                case (int)TabType.Tools:
                    // Setting up filtered data from the data base connection
                    dataView = new DataView(SQLServerConnection.Connection.MyDataSet.Tables[Tools.TableName]);
                    dataTable = SQLServerConnection.Connection.MyDataSet.Tables[Tools.TableName];
                    columnTypes = ColumnInfoManager.ColumnTypes.TOOL;
                    break;

                // Set the Holder Defaults
                case (int)TabType.Holders:
                    dataView = new DataView(SQLServerConnection.Connection.MyDataSet.Tables[Tables.Holders.TableName]);
                    dataTable = SQLServerConnection.Connection.MyDataSet.Tables[Tables.Holders.TableName];
                    columnTypes = ColumnInfoManager.ColumnTypes.HOLDER;
                    break;

                case (int)TabType.Fixtures:
                    dataView = new DataView(SQLServerConnection.Connection.MyDataSet.Tables[Fixtures.TableName]);
                    dataTable = SQLServerConnection.Connection.MyDataSet.Tables[Fixtures.TableName];
                    columnTypes = ColumnInfoManager.ColumnTypes.FIXTURE;
                    break;

                // Set the complete Tools view as default
                default:
                    dataView = new DataView(SQLServerConnection.Connection.MyDataSet.Tables[Tools.TableName]);
                    dataTable = SQLServerConnection.Connection.MyDataSet.Tables[Tools.TableName];
                    columnTypes = ColumnInfoManager.ColumnTypes.TOOL;
                    break;
            }
        }

        /// <summary>
        /// Raise the ComboBoxSelectedIndexChanged event and store the
        /// selected index number for loading the right database data
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnComboBoxSelectedIndexChanged(ComboBoxSelectedIndexChangedEventArgs e)
        {
            // Subscribers are invoked before ItemSelection and the data fields change, so they
            // still see the previous selection.
            ComboBoxSelectedIndexChanged?.Invoke(this, e);

            // Storing from 0 (Tools) to 2 (Fixtures) to select the right database and to initial the dataview
            ItemSelection = e.SelectedIndex;
            // Index 0 selects Tools, 1 Holders and 2 Fixtures. Any other index falls back to Tools
            // in SetItemData.
            SetItemData();
        }

        /// <summary>
        /// Receive the ChangedIndex of the combobox in the Sidebar and preload all data with that index
        /// </summary>
        /// <param name="selectedIndex"></param>
        public void NotifyComboBoxSelectedIndexChanged(int selectedIndex)
        {
            OnComboBoxSelectedIndexChanged(new ComboBoxSelectedIndexChangedEventArgs(selectedIndex));
        }

        /// <summary>
        /// Save the column layout and reload the table data
        /// </summary>
        public override void UpdateTable()
        {
            try
            {
                // The layout is saved before the grid is rebuilt so the user's column changes
                // survive the reload. The filter is reapplied afterwards because the new DataView
                // starts without one. Exceptions are swallowed, so a failed step silently skips
                // the rest.
                SaveColumnLayout(columnTypes);
                ManagerDataGridView.Update(new DataView(dataTable), columnTypes);
                LoadFavoritesForContextMenu();
                FilterTable(CurrentGroupID);
            }
            catch(Exception)
            {
                
            }
        }

        /// <summary>
        /// Filter the Table
        /// </summary>
        /// <param name="filterId">Parameter for filter ID</param>
        public override void FilterTable(int filterId)
        {
            // Builds a RowFilter such as "ToolID IN (3,7,12)" from the junction rows of the group.
            // With no junction rows it uses "ToolID = -999" instead, which matches no row, so an
            // empty group shows an empty grid rather than every tool. An empty "IN ()" list would
            // not parse.
            DataRow[] dataRows = FavoriteJunctionDataSource.Select($"ToolFavoriteID = {filterId}");
            StringBuilder strBuilder = new StringBuilder();
            if (dataRows.Length >= 1)
                strBuilder.Append("ToolID IN (");
            else
                strBuilder.Append("ToolID = -999");
            for (int j = 0; j < dataRows.Length; j++)
            {
                // The id is read from the junction row by the tools primary key column name, so
                // the junction table must carry a column of that name.
                strBuilder.Append(dataRows[j][PrimaryKey].ToString());
                if (j + 1 < dataRows.Length)
                    strBuilder.Append(",");
            }
            if (dataRows.Length >= 1)
                strBuilder.Append(")");
            ManagerDataGridView.FilterString = strBuilder.ToString();
        }
        #endregion
        #region properties
        /// <summary>
        /// Display member for the favorites combo box
        /// </summary>
        public override string FavoriteDisplayMember
        {
            get => "Name";
        }

        /// <summary>
        /// Value member for the favorites combo  box
        /// </summary>
        public override string FavoriteValueMember
        {
            get => FavoritePrimaryKey;
        }

        /// <summary>
        /// The datasource for the favourite combo box
        /// </summary>
        public override DataTable FavoriteDataSource
        {
            get => SQLServerConnection.Connection.MyDataSet.Tables[ToolFavorites.TableName];
        }

        /// <summary>
        /// The datasource for the junction table
        /// </summary>
        public override DataTable FavoriteJunctionDataSource
        {
            get => SQLServerConnection.Connection.MyDataSet.Tables[ToolsToolFavorites.TableName];
        }

        /// <summary>
        /// The primary key of the tools table
        /// </summary>
        public override string PrimaryKey
        {
            get => Tools.PrimaryKey;
        }

        /// <summary>
        /// The primary key of the favourites table
        /// </summary>
        public override string FavoritePrimaryKey
        {
            get => ToolFavorites.PrimaryKey;
        }

        /// <summary>
        /// The datasource of the control
        /// </summary>
        public override DataTable ControlDataSource
        {
            get => SQLServerConnection.Connection.MyDataSet.Tables[Tools.TableName];
        }

        /// <summary>
        /// Returns the key of the first selected row, or -1 when nothing is selected.
        /// </summary>
        public override int SelectedID
        {
            get
            {
                if (ManagerDataGridView.SelectedRows.Count > 0)
                    return Convert.ToInt32(((DataRowView)ManagerDataGridView.SelectedRows[0].DataBoundItem).Row[PrimaryKey]);
                else
                    return -1;
            }
        }

        #endregion properties
        #region TopMenu
        public override void TopMenu_Print_Click(object sender, EventArgs e)
        {
            if (SetupPrinter())
            {
                PrintPreviewDialog ppd = new PrintPreviewDialog()
                {
                    ClientSize = new Size(800, 600),
                    Document = DataGridPrintDocument
                };
                ppd.ShowDialog();
            }
        }
        #endregion TopMenu

        #region SideMenu

        public override void FavoritesControl_Add_Click(object sender, EventArgs e)
        {
            // The filter is cleared before the favourites window opens. UpdateTable reapplies the
            // current group after the window closes.
            ManagerDataGridView.FilterString = "";
            FavoriteManagementWindow fmw = new FavoriteManagementWindow
            {
                FavoriteTableName = ToolFavorites.TableName,
                FavoriteIdField = ToolFavorites.PrimaryKey,
                JunctionTableName = ToolsToolFavorites.TableName,
                TableIdField = Tools.PrimaryKey,
                TableName = Tools.TableName,
                NameColumnText = "Tools",
                CommentColumnText = "Notes"
            };
            fmw.ShowDialog();
            UpdateTable();
        }
        public override void FavoritesControl_Favorites_SelectedValueChanged(object sender, EventArgs e)
        {
            MenuComponents.SideMenuControl favoritesControl = sender as MenuComponents.SideMenuControl;
            if (favoritesControl == null)
                return;
            if (favoritesControl.FavoritesComboBoxSelectedValue == null)
                return;
            // While the combo box is still binding, SelectedValue can be the bound DataRowView
            // rather than the id. Those calls are ignored so the cast below only ever sees the
            // value member.
            if (favoritesControl.FavoritesComboBoxSelectedValue is DataRowView)
                return;
            // The group id is kept so that UpdateTable and the add functions can reapply the
            // filter and link new rows to this group.
            CurrentGroupID = (int)favoritesControl.FavoritesComboBoxSelectedValue;
            FilterTable(CurrentGroupID);
        }

        #endregion SideMenu

        #region ActionMenu

        /// <summary>
        /// Actionmenu add function: Add holder manually
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void ActionMenu_Add_Click(object sender, EventArgs e)
        {
            // Filters are switched off so the new entry is visible whatever the current filter.
            ManagerDataGridView.DeactivateFilters();

            HolderDialog holderDialog = new HolderDialog
            {
                NewHolder = true
            };
            DataRow newRow = SQLServerConnection.Connection.MyDataSet.Tables[Tools.TableName].NewRow();
            holderDialog.Row = newRow;
            if (holderDialog.ShowDialog() == DialogResult.OK)
            {
                // An empty Created cell marks a row the dialog filled from scratch, so it gets a
                // creation time. Otherwise only the modification time is set.
                if (newRow["Created"].ToString()== "")
                {

                    newRow["Created"] = DateTime.Now;
                }
                else
                {
                    newRow["Modified"] = DateTime.Now;
                }
                
                SQLServerConnection.Connection.MyDataSet.Tables[Tools.TableName].Rows.Add(newRow);

                DataRow newFavRow = FavoriteJunctionDataSource.NewRow();
                newFavRow[HolderFavorites.PrimaryKey] = Convert.ToString(0);
                newFavRow[Tables.Holders.PrimaryKey] = newRow[Tools.PrimaryKey];

                // Beyond the group 0 link, a new entry is also linked to the group currently
                // filtered. Otherwise it would vanish from the grid after the filter is reapplied.
                // An id of 0 or less means no group is selected.
                if (CurrentGroupID > 0)
                {
                    DataRow groupFavRow = FavoriteJunctionDataSource.NewRow();
                    groupFavRow[FavoritePrimaryKey] = Convert.ToString(CurrentGroupID);
                    groupFavRow[PrimaryKey] = newRow[PrimaryKey];
                    FavoriteJunctionDataSource.Rows.Add(groupFavRow);
                }
                FavoriteJunctionDataSource.Rows.Add(newFavRow);
                // Called with null arguments to refresh the selection-dependent UI for the new row
                // before the table reload.
                ManagerDataGridView_SelectionChanged(null, null);
                UpdateTable();
            }
        }

        /// <summary>
        /// Action menu delete function: Delete the tool from the database
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void ActionMenu_Delete_Click(object sender, EventArgs e)
        {
            int count = ManagerDataGridView.SelectedRows.Count;
            if (count > 0)
            {
                DeleteDialog deleteDialog;
                bool checkDelete;
                bool deleteAll = false;

                foreach (DataGridViewRow row in ManagerDataGridView.SelectedRows)
                {
                    checkDelete = false;
                    // Once the user has ticked delete-all in the dialog, no further dialogs are
                    // shown and each remaining selected row is marked for deletion directly.
                    if (!deleteAll)
                    {
                        deleteDialog = new DeleteDialog();
                        deleteDialog.Type = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Tool);
                        deleteDialog.Info = new object[] 
                        {
                            row.Cells["Name"].Value,
                            row.Cells["ToolFile"].Value,
                            row.Cells["Notes"].Value
                        };
                        // The picture is looked up in the holder image folder. The dialog shows it
                        // only if the file exists, so a missing or empty Picture cell shows no
                        // image.
                        var picture = ToolManager.FileSystem.ToolManagerFolder.FolderPath(ToolManager.FileSystem.ToolManagerFolder.FolderType.PicturePath) + System.IO.Path.DirectorySeparatorChar + row.Cells["Picture"].Value?.ToString();
                        if(File.Exists(picture))
                        {
                            deleteDialog.ItemImage = System.Drawing.Image.FromFile(picture);
                        }
                        
                        // The dialog only offers the delete-all option when more than one row is
                        // selected. The count is decremented per row, so it reflects the rows
                        // still to go.
                        deleteDialog.MultipleDelete = count > 1;

                        switch (deleteDialog.ShowDialog())
                        {
                            case DialogResult.OK:
                                deleteAll = deleteDialog.DeleteAll;
                                checkDelete = true;
                                break;
                            case DialogResult.Cancel:
                                // Cancel leaves the whole method at once, without the UpdateTable
                                // call below. Rows handled before the cancel are not reconsidered.
                                return;
                        }
                    }
                    else
                        checkDelete = true;

                    DataView dataView = new DataView(SQLServerConnection.Connection.MyDataSet.Tables[Tools.TableName]);
                    dataView.Sort = "ToolID";

                    DataRowView[] holders = dataView.FindRows(row.Cells["ToolID"].Value);

                    if (checkDelete && holders.Length > 0)
                    {
                        if (MessageBox.Show(
                                                Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.War_Holder_Assigned), 
                                                Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Warning), 
                                                MessageBoxButtons.YesNo, 
                                                MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            // Only runs if the user answers Yes. The matching rows get ToolID set
                            // to DBNull and ToolTypeID set to 0 before the tool is deleted.
                            // Answering No keeps this tool.
                            foreach (DataRowView holderRow in holders)
                            {
                                DataRow newRow = holderRow.Row;
                                newRow["ToolID"] = DBNull.Value;
                                newRow["ToolTypeID"] = 0;
                                checkDelete = true;
                            }
                        }
                        else
                        {
                            checkDelete = false;
                        }
                    }

                    if (checkDelete)
                    {
                        // The delete goes through Tools.DeleteByToolID on the shared DataSet using
                        // the key read from the grid cell.
                        int toolID = Convert.ToInt32(row.Cells[PrimaryKey].Value);
                        
                        Tools.DeleteByToolID(SQLServerConnection.Connection.MyDataSet, toolID);
                    }

                    count--;
                }

                UpdateTable();
            }
            else
            {
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Select_Type)
                    .Replace("$TYPE", Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Tool)),
                    Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error),
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Information);
            }
        }
        public override void ActionMenu_Duplicate_Click(object sender, EventArgs e)
        {
            if (ManagerDataGridView.SelectedRows.Count > 0)
            {
                DataView dataView = new DataView(SQLServerConnection.Connection.MyDataSet.Tables[Tools.TableName]);
                dataView.Sort = PrimaryKey;
                int[] selectedRows = new int[ManagerDataGridView.SelectedRows.Count];
                for (int j = 0; j < ManagerDataGridView.SelectedRows.Count; j++)
                {
                    selectedRows[j] = Convert.ToInt32(ManagerDataGridView.SelectedRows[j].Cells[PrimaryKey].Value);
                }

                // The keys are copied out of the grid first. Adding rows below changes the table
                // the grid is bound to, so the loop works on plain ids rather than on live grid
                // rows.
                foreach (int i in selectedRows)
                {
                    // Find needs the Sort set above on the primary key column. It returns -1 when
                    // the key is not present.
                    DataRowView dataRowView = dataView[dataView.Find(i)];

                    DataRow newRow = SQLServerConnection.Connection.MyDataSet.Tables[Tools.TableName].NewRow();

                    // NewRow has already drawn the next key from the table. It is saved here
                    // because the ItemArray copy on the next line overwrites every column,
                    // including the key.
                    int primaryKey = Convert.ToInt32(newRow[PrimaryKey].ToString());
                    newRow.ItemArray = dataRowView.Row.ItemArray;
                    newRow[PrimaryKey] = primaryKey;
                    // For example, "Drill" becomes "Drill_" followed by the localised word for
                    // copy.
                    newRow["Name"] = dataRowView["Name"].ToString() + "_" + Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Duplicate);
                    // A copy counts as a new entry, so it gets a fresh creation time and no
                    // modification time.
                    newRow["Created"] = DateTime.Now;
                    newRow["Modified"] = DBNull.Value;
                    SQLServerConnection.Connection.MyDataSet.Tables[Tools.TableName].Rows.Add(newRow);
                    
                    // Every new entry is linked to group 0 so it appears under the all-items
                    // favourite.
                    DataRow newFavRow = FavoriteJunctionDataSource.NewRow();
                    newFavRow[FavoriteValueMember] = Convert.ToString(0);
                    newFavRow[PrimaryKey] = newRow[PrimaryKey];
                    FavoriteJunctionDataSource.Rows.Add(newFavRow);
                }
                UpdateTable();
            }
            else
            {
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Select_Type).Replace("$TYPE", Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Tool)),
                    Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error),
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Information);
            }
        }
        private string GetHolderPathFile()
        {
            return FileSystem.ToolManagerFolder.FolderPath(FileSystem.ToolManagerFolder.FolderType.HolderPath) ?? "";
        }
        private string GetHolderPathImage()
        {
            return FileSystem.ToolManagerFolder.FolderPath(FileSystem.ToolManagerFolder.FolderType.PicturePath) ?? "";
        }
        /// <summary>
        /// Picks the first name not yet present in the folder. For name "T1" and extension "bmp" it
        /// tries T1_holder.bmp, then T1_holder_1.bmp, then T1_holder_2.bmp, and so on.
        /// </summary>
        private string GetHolderFileName(string name, string path, string extension)
        {
            string fileName = name + "_holder." + extension;
            int counter = 1;
            while (File.Exists(path + "\\" + fileName))
            {
                fileName = $"{name}_holder_{counter}.{extension}";
                ++counter;
            }
            return fileName;
        }
        private DataRow GetImportHolderDataRow(string nameHolder, string tmpFileImage, string nameFileHolder)
        {
            DataRow dataRow = SQLServerConnection.Connection.MyDataSet.Tables[Tables.Holders.TableName].NewRow();
            dataRow["Name"] = nameHolder;
            dataRow["Picture"] = tmpFileImage;
            dataRow["HolderFile"] = nameFileHolder;
            return dataRow;
        }
        private DialogResult ShowImportDialog(JalnoVia.Holders.Holder holder, DataRow row)
        {
            HolderDialog holderDialog = new HolderDialog
            {
                NewHolder = false,
                ImportedHolder = true,
                Row = row
            };
            return holderDialog.ShowDialog();
        }
        /// <summary>
        /// Returns false without touching the CAM system when the selected tool's holder is not
        /// supported. Otherwise fromGibbs fills the holder and writes its image to the temporary
        /// path.
        /// </summary>
        private bool GetImportHolder(ToolManager.Tools.Tool tool, string pathFileHolder, string nameFileHolder, string pathFileImageTemp, string nameFileImageTemp, out JalnoVia.Holders.Holder holder)
        {
            holder = new JalnoVia.Holders.Holder
            {
                Name = tool.Name,
                File = pathFileHolder + "\\" + nameFileHolder,
                ImagePath = pathFileImageTemp + nameFileImageTemp
            };
            if (holder.supportedToolHolder(tool.GibbsIndexSelected))
            {
                holder.fromGibbs(tool.GibbsIndexSelected, (pathFileImageTemp + nameFileImageTemp));
                return true;
            }
            return false;
        }
        private void AddHolderToFavourites(DataRow row)
        {
            DataRow newFavRow = FavoriteJunctionDataSource.NewRow();
            newFavRow[HolderFavorites.PrimaryKey] = Convert.ToString(0);
            newFavRow[Tables.Holders.PrimaryKey] = row[Tables.Holders.PrimaryKey];

            if (CurrentGroupID > 0)
            {
                DataRow groupFavRow = FavoriteJunctionDataSource.NewRow();
                groupFavRow[FavoritePrimaryKey] = Convert.ToString(CurrentGroupID);
                groupFavRow[PrimaryKey] = row[PrimaryKey];
                // Adding a junction row that breaks a table constraint, for example a link that
                // already exists, throws. Such failures are swallowed here and below so the import
                // still completes.
                try
                {
                    FavoriteJunctionDataSource.Rows.Add(groupFavRow);
                }
                catch
                { }
            }
            try
            {
                FavoriteJunctionDataSource.Rows.Add(newFavRow);
            }
            catch
            { }
        }
        /// <summary>
        /// Stamps Created or Modified in the same way as the add function, adds the row to the
        /// holders table, links it to favourites, and refreshes the grid.
        /// </summary>
        private void UpdateImportRow(DataRow row)
        {
            if (row["Created"].ToString()== "")
            {
                row["Created"] = DateTime.Now;
            }
            else
            {
                row["Modified"] = DateTime.Now;
            }
            SQLServerConnection.Connection.MyDataSet.Tables[Tables.Holders.TableName].Rows.Add(row);

            AddHolderToFavourites(row);

            ManagerDataGridView_SelectionChanged(null, null);
            UpdateTable();
        }
        public void ToolWithoutHolderMessage()
        {
            MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_No_Holder_In_Tool),
                Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error),
                MessageBoxButtons.OK, 
                MessageBoxIcon.Error);
        }
        /// <summary>
        /// Names are reserved in the holder folders before the import. The image is written to a
        /// random temp file and copied into the holder image folder only after the user confirms
        /// the dialog, so a cancelled import leaves that folder untouched. Any exception shows the
        /// no-holder message and returns false.
        /// </summary>
        public bool ImportHolder(ToolManager.Tools.Tool tool)
        {
            string pathFileHolder = GetHolderPathFile();
            string pathFileImageHolder = GetHolderPathImage();
            // GetTempPath ends with a separator, so the temp image path is built by plain
            // concatenation, unlike the folder paths that need a backslash.
            string pathFileImageTemp = System.IO.Path.GetTempPath() ?? "";

            // Create file and file image names
            string nameFileHolder = GetHolderFileName(tool.Name, pathFileHolder, "x_t");
            string nameFileImageHolder = GetHolderFileName(tool.Name, pathFileImageHolder, "bmp");
            // Get temporary name for image
            var nameFileImageTemp = System.IO.Path.GetRandomFileName();
            try
            {
                if (GetImportHolder(
                    tool, 
                    pathFileHolder, 
                    nameFileHolder, 
                    pathFileImageTemp, 
                    nameFileImageTemp, 
                    out var codedHolder))
                {   // Get new row.
                    // The row first points at the temp image so the dialog can show it. After
                    // confirmation, Picture is switched to the final file name.
                    DataRow row = GetImportHolderDataRow(codedHolder.Name, nameFileImageTemp, nameFileHolder);
                    // Show dialog, method will block until dialog is closed.
                    if (ShowImportDialog(codedHolder, row) == DialogResult.OK)
                    {
                        // The last argument overwrites an existing target. GetHolderFileName
                        // already chose a name that did not exist at the time.
                        File.Copy(
                            pathFileImageTemp + nameFileImageTemp,
                            pathFileImageHolder + @"\" + nameFileImageHolder,
                            true);
                        // Change imagepath and filepath with new ones.
                        row["HolderFile"] = nameFileHolder;
                        row["Picture"] = nameFileImageHolder;
                        UpdateImportRow(row);
                        return true;
                    }
                }
                else
                {
                    MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_No_Holder_In_Tool),
                        Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch
            {
                ToolWithoutHolderMessage();
                return false;
            }
            return false;
        }

        /// <summary>
        /// The table is refreshed and the filters cleared first so imported rows are visible. A
        /// null result means no CAM instance answered; null entries in the array are skipped.
        /// </summary>
        public override void GibbsMenu_Import_Click(object sender, EventArgs e)
        {
            UpdateTable();
            ManagerDataGridView.DeactivateFilters();
            ToolManager.Tools.Tool[] tools_ = ToolManager.Tools.Tool.GetSelectedToolsFromGibbs();
            if(tools_ != null)
            {
                foreach (var tool in tools_)
                {
                    if (tool != null)
                        ImportHolder(tool);
                }
            }
            else
            {
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Tool_Select_Gibbs),
                    Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error),
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Exactly one stored holder must be selected in the grid, and at least one tool in the CAM
        /// system.
        /// </summary>
        public override void GibbsMenu_Export_Click(object sender, EventArgs e)
        {
            if (ManagerDataGridView.SelectedRows.Count > 0)
            {
                if(JalnoVia.Managed.ManagedToolFunctions.GetNumberOfSelectedTools() > 0)
                {
                    var tools_ = ToolManager.Tools.Tool.GetSelectedToolsFromGibbs();
                    if (tools_ != null)
                    {
                        if (ManagerDataGridView.SelectedRows.Count == 1)
                        {
                            // The cell is converted with ToString directly, so the HolderFile and
                            // Name cells must not be null.
                            var file_ = ManagerDataGridView.SelectedRows[0].Cells["HolderFile"].Value.ToString();
                            var name_ = ManagerDataGridView.SelectedRows[0].Cells["Name"].Value.ToString();
                            JalnoVia.Holders.Holder holder_ = new JalnoVia.Holders.Holder();
                            // Get full holder path from selected row
                            holder_.File = FileSystem.ToolManagerFolder.FolderPath(FileSystem.ToolManagerFolder.FolderType.HolderPath) + "\\" + file_;
                            holder_.Name = name_;
                            // The holder is loaded into the CAM system once and then attached to
                            // every selected tool at the origin. cleanup runs after all
                            // attachments.
                            holder_.toGibbs();
                            foreach (var tool_ in tools_)
                            {
                                if(tool_ != null)
                                {
                                    holder_.attachToTool(tool_.GibbsIndexSelected, new JalnoVia.Drawing.Point3D(0, 0, 0));
                                }
                                    
                            }
                            holder_.cleanup();   
                        }
                        else
                        {
                            MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_SelectOne_Gibbs),
                                    Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error),
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_Tool_Read),
                                    Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error),
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
                else
                {
                    MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Tool_Select_Gibbs),
                                    Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error),
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                }                
            }
            else
            {
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Select_Type).Replace("$TYPE", Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Holder)),
                        Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion ActionMenu
        #region DataGrid

        /// <summary>
        /// Setup Printer for the Tool Printing process
        /// </summary>
        /// <returns></returns>
        private bool SetupPrinter()
        {
            PrintDialog printDialog = new PrintDialog
            {
                UseEXDialog = true,
                AllowCurrentPage = false,
                AllowPrintToFile = false,
                AllowSelection = false,
                AllowSomePages = false,
                PrintToFile = false,
                ShowHelp = false,
                ShowNetwork = false,
            };

            ExtraComponents.PrintSelectionDlg printSelection = new ExtraComponents.PrintSelectionDlg();
            bool printSelectedRows;
            // Yes prints the selected rows and No all rows. Any other result, such as
            // closing the dialog, aborts printing before the printer dialog is shown.
            switch (printSelection.ShowDialog())
            {
                case DialogResult.Yes:
                    printSelectedRows = true;
                    break;
                case DialogResult.No:
                    printSelectedRows = false;
                    break;
                default:
                    return false;
            }

            if (printDialog.ShowDialog() != DialogResult.OK)
            {
                return false;
            }

            // Standard licenses pass true into the printer, which changes how the report is drawn.
            bool isStandard = Product.LicenseFile.GetLicenseFile().LicenseType == Product.LicenseFile.LicenseTypes.DEMO;

            DataGridPrintDocument.DocumentName = "Holder Report";
            DataGridPrintDocument.PrinterSettings = printDialog.PrinterSettings;
            DataGridPrintDocument.DefaultPageSettings = printDialog.PrinterSettings.DefaultPageSettings;
            // Margins are in hundredths of an inch: 0.6 on the left and right, 0.2 at the top, and
            // 0.5 at the bottom.
            DataGridPrintDocument.DefaultPageSettings.Margins = new Margins(60, 60, 20, 50);

            Printer = new ExtraComponents.DataGridViewPrinter(ManagerDataGridView,
                DataGridPrintDocument,
                false,
                true,
                Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Holder),
                new Font("Tahoma", 18, FontStyle.Bold, GraphicsUnit.Point),
                Color.Black,
                Product.LicenseFile.GetLicenseFile().Company, 
                true,
                isStandard,
                printSelectedRows);
            return true;
        }

        /// <summary>
        /// Override function of DataGridPrintDocument_PrintPage
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void DataGridPrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The document keeps raising PrintPage while the printer reports more pages, so the
            // printer object holds its position between calls and must be rebuilt by SetupPrinter
            // for each run.
            e.HasMorePages = Printer.DrawDataGridView(e.Graphics);
        }

        protected override void ManagerDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (ManagerDataGridView.SelectedRows.Count > 0)
                {
                    // Double-clicking a data row saves the list layout under the Tools column
                    // type. Header clicks give a row index of -1 and are ignored.
                    ManagerDataGridView.SaveListAsXml(ColumnInfoManager.ColumnTypes.TOOL);
                    _ = ((DataRowView)ManagerDataGridView.SelectedRows[0].DataBoundItem).Row;
                }
                else
                    MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Select_Type).Replace("$TYPE", Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Tool)),
                       Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion DataGrid

        #region Designer Programmed

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.ManagerDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // HolderManagementControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "HolderManagementControl";
            ((System.ComponentModel.ISupportInitialize)(this.ManagerDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Component Designer generated code

        #endregion Designer Programmed
    }

    /// <summary>
    /// Carries the side bar combo index, from 0 for Tools to 2 for Fixtures.
    /// </summary>
    public class ComboBoxSelectedIndexChangedEventArgs : EventArgs
    {
        public int SelectedIndex {  get; }

        public ComboBoxSelectedIndexChangedEventArgs(int selectedIndex)
        {
            SelectedIndex = selectedIndex;
        }
    }
}
