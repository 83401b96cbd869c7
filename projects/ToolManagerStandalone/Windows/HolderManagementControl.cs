/*
 * Backs the holder page of the tool manager. It binds the grid to the Holders table of the shared
 * in-memory data set and narrows it to one favourite group through the holder–favourite junction
 * table. It edits, duplicates, deletes, prints, imports and exports holders, and each of these
 * changes rows in that data set first. UpdateTable then writes pending changes through
 * SQLServerConnection.Connection.UpdateAll, rebinds the grid and re-applies the filter for
 * CurrentFavoriteID, so most actions end by calling it. Holders added, duplicated or imported here
 * get a junction row for favourite ID 0, and added or imported ones also get one for the selected
 * favourite when its ID is above 0.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using ToolManager.Columns;
using ToolManager.Database;
using ToolManager.ExtraComponents;
using ToolManager.FileSystem;
using ToolManager.Lang;
using ToolManager.MenuComponents;
using ToolManager.Product;
using ToolManager.Tools;
using Tables = ToolManager.Database.Tables;

namespace ToolManager.Windows
{
    /// <summary>
    /// Grid page for the holder library. It filters by favourite groups, edits holders, prints a
    /// report, and moves holders to and from JalnoVia tools.
    /// </summary>
    public class HolderManagementControl : TableManagementControl
    {
        /// <summary>
        /// Class-wide logger that receives the exceptions caught while loading, saving and adding
        /// favourite links.
        /// </summary>
        private static readonly NLog.ILogger _logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Container released by Dispose; InitializeComponent never assigns it, so Dispose skips it
        /// while it is null.
        /// </summary>
        private IContainer components;

        public HolderManagementControl()
        {

            // InitializeComponent sets only design-time panel colours and captions; the grid is
            // bound to data later by LoadControl.
            InitializeComponent();
        }

        public override void LoadControl(bool showErrorMessage)
        {
            // An InvalidOperationException whose message says the BackgroundWorker is busy is
            // swallowed without logging; any other exception is logged, and a message box appears
            // only when showErrorMessage is true.
            try
            {
                // A new DataView over the Holders table becomes the grid source, sorted on the
                // holder primary key and laid out with the saved HOLDER column info.
                DataView dataView = new DataView(SQLServerConnection.Connection.MyDataSet.Tables[Tables.Holders.TableName]);
                ManagerDataGridView.Data = dataView;
                ManagerDataGridView.SortString = PrimaryKey;
                ManagerDataGridView.LoadColumnInfo(ColumnInfoManager.ColumnTypes.HOLDER);
                TopPanel.Text1 = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOLMANAGER, (int)Languages.ToolManagerLabels.Holder_Mng);
                TopPanel.Text2 = "";
                // The favourite list for the context menu is rebuilt once the grid is bound and
                // the captions are set.
                LoadFavoritesForContextMenu();

            }
            catch (InvalidOperationException ex) when (ex.Message.Contains("This BackgroundWorker is currently busy"))
            {
            }
            catch (Exception ex)
            {
                _logger.Error(ex); ;
                if (showErrorMessage)
                {
                    MessageBox.Show("Something went wrong: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
        }

        public override void UpdateTable()
        {
            // If any step throws, the later steps are skipped and the exception is only logged.
            try
            {
                // The pending holder and group rows are written first: this is the save that
                // MainWindow calls on every view change and on Close.
                SQLServerConnection.Connection.UpdateAll();
                // The column layout is saved before the grid is given a new DataView built over
                // the same Holders table.
                SaveColumnLayout(ColumnInfoManager.ColumnTypes.HOLDER);
                ManagerDataGridView.Update(new DataView(SQLServerConnection.Connection.MyDataSet.Tables[Tables.Holders.TableName]), ColumnInfoManager.ColumnTypes.HOLDER);
                LoadFavoritesForContextMenu();
                // The filter is rebuilt from the junction table after the save, so holders added
                // or deleted in this pass are included or dropped.
                FilterTable(CurrentFavoriteID);
            }
            catch (Exception ex)
            {
                _logger.Error(ex); ;
            }
        }

        /// <summary>
        /// Builds a row filter from the junction rows of filterId. Example: junction rows carrying
        /// keys 4, 7 and 9 give "HolderID IN (4,7,9)"; no matching rows give the fixed expression
        /// "HolderID = -999" instead of an IN list with nothing inside.
        /// </summary>
        public override void FilterTable(int filterId)
        {
            // filterId is written into the Select expression as a number, so 0 selects the links
            // every new holder gets.
            DataRow[] junctionRows = FavoriteJunctionDataSource.Select("HolderFavoriteID = " + filterId);
            StringBuilder stringBuilder = new StringBuilder();
            if (junctionRows.Length >= 1)
            {
                stringBuilder.Append("HolderID IN (");
            }
            else
            {
                stringBuilder.Append("HolderID = -999");
            }

            for (int i = 0; i < junctionRows.Length; i++)
            {
                // Values are read from the junction column named by PrimaryKey while the filter
                // text names HolderID, so both must name the same column for the filter to match.
                stringBuilder.Append(junctionRows[i][PrimaryKey].ToString());
                // Commas go between entries only: for three rows a comma follows indices 0 and 1,
                // not 2.
                if (i + 1 < junctionRows.Length)
                {
                    stringBuilder.Append(",");
                }
            }

            if (junctionRows.Length >= 1)
            {
                stringBuilder.Append(")");
            }

            ManagerDataGridView.FilterString = stringBuilder.ToString();
        }

        /// <summary>
        /// These overrides tell the shared TableManagementControl code which tables and key columns
        /// belong to holders; the table properties look up the live tables in the shared data set
        /// on each access.
        /// </summary>
        public override string FavoriteDisplayMember => "Name";

        public override string FavoriteValueMember => FavoritePrimaryKey;

        public override DataTable FavoriteDataSource => SQLServerConnection.Connection.MyDataSet.Tables[Tables.HolderFavorites.TableName];

        public override DataTable FavoriteJunctionDataSource => SQLServerConnection.Connection.MyDataSet.Tables[Tables.HoldersHolderFavorites.TableName];

        public override string PrimaryKey => Tables.Holders.PrimaryKey;

        public override string FavoritePrimaryKey => Tables.HolderFavorites.PrimaryKey;

        public override DataTable ControlDataSource => SQLServerConnection.Connection.MyDataSet.Tables[Tables.Holders.TableName];

        public override int SelectedID
        {
            get
            {
                // The ID comes from the first selected row's bound DataRowView; -1 means no row is
                // selected.
                if (ManagerDataGridView.SelectedRows.Count > 0)
                {
                    return Convert.ToInt32(((DataRowView)ManagerDataGridView.SelectedRows[0].DataBoundItem).Row[PrimaryKey]);
                }
                return -1;
            }
        }

        public override void TopMenu_Print_Click(object sender, EventArgs e)
        {
            // SetupPrinter must succeed first, because it creates Printer and configures
            // DataGridPrintDocument, which the preview then renders through
            // DataGridPrintDocument_PrintPage.
            if (SetupPrinter())
            {
                new PrintPreviewDialog
                {
                    ClientSize = new Size(800, 600),
                    Document = DataGridPrintDocument
                }.ShowDialog();
            }
        }

        public override void FavoritesControl_Add_Click(object sender, EventArgs e)
        {
            // The grid filter is cleared while the favourite editor is open; UpdateTable
            // afterwards saves, reloads favourites and re-applies the filter for
            // CurrentFavoriteID, whatever the dialog returned.
            ManagerDataGridView.FilterString = "";
            new FavoriteManagementWindow()
            {
                FavoriteTableName = Tables.HolderFavorites.TableName,
                FavoriteIdField = Tables.HolderFavorites.PrimaryKey,
                JunctionTableName = Tables.HoldersHolderFavorites.TableName,
                TableIdField = Tables.Holders.PrimaryKey,
                TableName = Tables.Holders.TableName,
                NameColumnText = "Holders",
                CommentColumnText = "Notes"
            }.ShowDialog();
            UpdateTable();
        }

        public override void FavoritesControl_Favorites_SelectedValueChanged(object sender, EventArgs e)
        {
            // Only an int selected value changes the filter; other senders, null values and
            // DataRowView values are ignored, and the accepted ID is kept in CurrentFavoriteID for
            // later UpdateTable calls.
            if (!(sender is SideMenuControl sideMenuControl))
            {
                return;
            }

            if (sideMenuControl.FavoritesComboBoxSelectedValue == null)
            {
                return;
            }

            if (sideMenuControl.FavoritesComboBoxSelectedValue is DataRowView)
            {
                return;
            }

            CurrentFavoriteID = (int)sideMenuControl.FavoritesComboBoxSelectedValue;
            FilterTable(CurrentFavoriteID);
        }

        public override void ActionMenu_Add_Click(object sender, EventArgs e)
        {
            // Filters are switched off while the dialog is open; UpdateTable at the end re-applies
            // FilterTable for the current favourite.
            ManagerDataGridView.DeactivateFilters();
            HolderDialog holderDialog = new HolderDialog
            {
                NewHolder = true
            };
            // The new row stays detached until the dialog returns OK, so a cancelled dialog leaves
            // the Holders table unchanged.
            DataRow dataRow = SQLServerConnection.Connection.MyDataSet.Tables[Tables.Holders.TableName].NewRow();
            holderDialog.Row = dataRow;
            if (holderDialog.ShowDialog() == DialogResult.OK)
            {
                // An unset Created value reads as an empty string because DBNull.ToString returns
                // one, so a fresh row gets Created; if the dialog filled Created, only Modified is
                // stamped.
                if (dataRow["Created"].ToString() == "")
                {
                    dataRow["Created"] = DateTime.Now;
                }
                else
                {
                    dataRow["Modified"] = DateTime.Now;
                }

                // The holder row is added before any junction row because each junction row copies
                // its primary key value.
                SQLServerConnection.Connection.MyDataSet.Tables[Tables.Holders.TableName].Rows.Add(dataRow);
                DataRow junctionRow = FavoriteJunctionDataSource.NewRow();
                junctionRow[Tables.HolderFavorites.PrimaryKey] = Convert.ToString(0);
                junctionRow[Tables.Holders.PrimaryKey] = dataRow[Tables.Holders.PrimaryKey];
                // Example: with favourite 5 selected, links (5, key) and (0, key) are added in
                // that order; with CurrentFavoriteID 0 or below only (0, key) is added.
                if (CurrentFavoriteID > 0)
                {
                    DataRow favoriteJunctionRow = FavoriteJunctionDataSource.NewRow();
                    favoriteJunctionRow[FavoritePrimaryKey] = Convert.ToString(CurrentFavoriteID);
                    favoriteJunctionRow[PrimaryKey] = dataRow[PrimaryKey];
                    FavoriteJunctionDataSource.Rows.Add(favoriteJunctionRow);
                }

                FavoriteJunctionDataSource.Rows.Add(junctionRow);
                // The selection handler is called directly with null sender and args, so it must
                // not depend on them.
                ManagerDataGridView_SelectionChanged(null, null);
                UpdateTable();
            }
        }

        public override void ActionMenu_Delete_Click(object sender, EventArgs e)
        {
            // count starts at the number of selected rows and drops by one per processed row, so
            // MultipleDelete is true only while more than one row remains; three rows give true,
            // true, false.
            int count = ManagerDataGridView.SelectedRows.Count;
            if (count > 0)
            {
                DeleteDialog deleteDialog;
                bool deleteHolder;
                // deleteAll latches once a dialog returns OK with DeleteAll set; every later row
                // is then deleted without a dialog.
                bool deleteAll = false;
                foreach (DataGridViewRow selectedRow in ManagerDataGridView.SelectedRows)
                {
                    deleteHolder = false;
                    if (!deleteAll)
                    {
                        deleteDialog = new DeleteDialog
                        {
                            Type = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Holder),
                            Info = new object[3] { selectedRow.Cells["Name"].Value, selectedRow.Cells["HolderFile"].Value, selectedRow.Cells["Notes"].Value }
                        };
                        // The picture path is the picture folder plus the row's Picture value; the
                        // image is shown only when that file exists.
                        string picturePath = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.PicturePath) + Path.DirectorySeparatorChar + selectedRow.Cells["Picture"].Value;
                        if (File.Exists(picturePath))
                        {
                            deleteDialog.ItemImage = Image.FromFile(picturePath);
                        }

                        deleteDialog.MultipleDelete = count > 1;
                        // Only OK marks the row for deletion. Cancel leaves the method at once,
                        // skipping the remaining rows and the final UpdateTable, and any other
                        // result skips just this row.
                        switch (deleteDialog.ShowDialog())
                        {
                            case DialogResult.Abort:
                            case DialogResult.Retry:
                            case DialogResult.Ignore:
                            case DialogResult.Yes:
                            case DialogResult.No:
                            case DialogResult.None:
                                break;
                            case DialogResult.OK:
                                deleteAll = deleteDialog.DeleteAll;
                                deleteHolder = true;
                                break;
                            case DialogResult.Cancel:
                                return;
                        }
                    }
                    else
                    {
                        deleteHolder = true;
                    }

                    // The Tools view is sorted on HolderID so FindRows returns every tool that
                    // references this holder; it is rebuilt for each selected row.
                    DataView dataView = new DataView(SQLServerConnection.Connection.MyDataSet.Tables[Tables.Tools.TableName])
                    {
                        Sort = "HolderID"
                    };
                    DataRowView[] toolsUsingHolder = dataView.FindRows(selectedRow.Cells["HolderID"].Value);
                    // If tools still use the holder, Yes clears their HolderID and sets
                    // ToolHolderTypeID to 0 before the holder is deleted, while No keeps this
                    // holder.
                    if (deleteHolder && toolsUsingHolder.Length != 0)
                    {
                        if (MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.War_Holder_Assigned), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Warning), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                        {
                            foreach (DataRowView dataRowView in toolsUsingHolder)
                            {
                                DataRow row = dataRowView.Row;
                                row["HolderID"] = DBNull.Value;
                                row["ToolHolderTypeID"] = 0;
                                deleteHolder = true;
                            }
                        }
                        else
                        {
                            deleteHolder = false;
                        }
                    }

                    if (deleteHolder)
                    {
                        int holderID = Convert.ToInt32(selectedRow.Cells[PrimaryKey].Value);
                        // Deletion works on the in-memory data set; the UpdateTable call after the
                        // loop writes the pending changes.
                        Tables.Holders.DeleteByHolderID(SQLServerConnection.Connection.MyDataSet, holderID);
                    }

                    count--;
                }

                UpdateTable();
            }
            else
            {
                // $TYPE in the localized message is replaced by the holder type label.
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Select_Type).Replace("$TYPE", Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Holder)), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Info), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        public override void ActionMenu_Duplicate_Click(object sender, EventArgs e)
        {
            if (ManagerDataGridView.SelectedRows.Count > 0)
            {
                DataView dataView = new DataView(SQLServerConnection.Connection.MyDataSet.Tables[Tables.Holders.TableName])
                {
                    Sort = PrimaryKey
                };
                // IDs are copied into an array before any row is added, so rows entering the table
                // during the loop cannot change the list being duplicated.
                int[] holderIDs = new int[ManagerDataGridView.SelectedRows.Count];
                for (int i = 0; i < ManagerDataGridView.SelectedRows.Count; i++)
                {
                    holderIDs[i] = Convert.ToInt32(ManagerDataGridView.SelectedRows[i].Cells[PrimaryKey].Value);
                }

                foreach (int dupId in holderIDs)
                {
                    // Find on the key-sorted view gives the position of the source row.
                    DataRowView dataRowView = dataView[dataView.Find(dupId)];
                    DataRow dataRow = SQLServerConnection.Connection.MyDataSet.Tables[Tables.Holders.TableName].NewRow();
                    // The key NewRow assigned is read before ItemArray copies every column from
                    // the source, then written back; source key 12 and new key 40 leave the copy
                    // with 40.
                    int newHolderID = Convert.ToInt32(dataRow[PrimaryKey].ToString());
                    dataRow.ItemArray = dataRowView.Row.ItemArray;
                    dataRow[PrimaryKey] = newHolderID;
                    // The copy's name gets "_" plus the localized Duplicate button text, Created
                    // becomes now and Modified is cleared.
                    dataRow["Name"] = dataRowView["Name"].ToString() + "_" + Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Duplicate);
                    dataRow["Created"] = DateTime.Now;
                    dataRow["Modified"] = DBNull.Value;
                    SQLServerConnection.Connection.MyDataSet.Tables[Tables.Holders.TableName].Rows.Add(dataRow);
                    DataRow junctionRow = FavoriteJunctionDataSource.NewRow();
                    // Copies are linked only to favourite 0, not to the current favourite;
                    // FavoriteValueMember resolves to the favourite primary key.
                    junctionRow[FavoriteValueMember] = Convert.ToString(0);
                    junctionRow[PrimaryKey] = dataRow[PrimaryKey];
                    FavoriteJunctionDataSource.Rows.Add(junctionRow);
                }

                UpdateTable();
            }
            else
            {
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Select_Type).Replace("$TYPE", Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Holder)), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Info), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private string GetHolderPathFile()
        {
            // A null folder path becomes an empty string.
            string holderPath = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.HolderPath);
            if (holderPath == null)
            {
                return "";
            }

            return holderPath;
        }

        private string GetHolderPathImage()
        {
            // A null picture folder becomes an empty string.
            string picturePath = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.PicturePath);
            if (picturePath == null)
            {
                return "";
            }

            return picturePath;
        }

        /// <summary>
        /// Returns the first name not yet present in path. Example: name "T1" and extension "x_t"
        /// try T1_holder.x_t, then T1_holder_1.x_t, T1_holder_2.x_t and so on.
        /// </summary>
        private string GetHolderFileName(string name, string path, string extension)
        {
            string fileName = name + "_holder." + extension;
            int number = 1;
            while (File.Exists(path + "\\" + fileName))
            {
                fileName = string.Format("{0}_holder_{1}.{2}", name, number, extension);
                number++;
            }

            return fileName;
        }

        private DataRow GetImportHolderDataRow(string nameHolder, string tmpFileImage, string nameFileHolder)
        {
            // The row is returned detached; UpdateImportRow adds it to the table only after the
            // import dialog returns OK.
            DataRow dataRow = SQLServerConnection.Connection.MyDataSet.Tables[Tables.Holders.TableName].NewRow();
            dataRow["Name"] = nameHolder;
            dataRow["Picture"] = tmpFileImage;
            dataRow["HolderFile"] = nameFileHolder;
            return dataRow;
        }

        private DialogResult ShowImportDialog(JalnoVia.Holders.Holder holder, DataRow row)
        {
            // HolderDialog opens in import mode on the given detached row.
            return new HolderDialog
            {
                NewHolder = false,
                ImportedHolder = true,
                Row = row
            }.ShowDialog();
        }

        private bool GetImportHolder(Tool tool, string pathFileHolder, string nameFileHolder, string pathFileImageTemp, string nameFileImageTemp, out JalnoVia.Holders.Holder holder)
        {
            // The image path joins folder and name with no separator because callers pass the temp
            // folder, which Path.GetTempPath returns ending in a separator.
            holder = new JalnoVia.Holders.Holder
            {
                Name = tool.Name,
                File = pathFileHolder + "\\" + nameFileHolder,
                ImagePath = pathFileImageTemp + nameFileImageTemp
            };
            // Only tool holders that JalnoVia reports as supported are read. Otherwise the caller
            // shows the tool-without-holder message.
            if (holder.supportedToolHolder(tool.GibbsIndexSelected))
            {
                holder.fromGibbs(tool.GibbsIndexSelected, pathFileImageTemp + nameFileImageTemp);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Links the holder to favourite 0 and, when CurrentFavoriteID is above 0, to that
        /// favourite first. Each add is tried on its own; a failed add is logged and does not stop
        /// the other or the caller, which matters when an edited holder already has links.
        /// </summary>
        private void AddHolderToFavourites(DataRow row)
        {
            DataRow junctionRow = FavoriteJunctionDataSource.NewRow();
            junctionRow[Tables.HolderFavorites.PrimaryKey] = Convert.ToString(0);
            junctionRow[Tables.Holders.PrimaryKey] = row[Tables.Holders.PrimaryKey];
            if (CurrentFavoriteID > 0)
            {
                DataRow favoriteJunctionRow = FavoriteJunctionDataSource.NewRow();
                favoriteJunctionRow[FavoritePrimaryKey] = Convert.ToString(CurrentFavoriteID);
                favoriteJunctionRow[PrimaryKey] = row[PrimaryKey];
                try
                {
                    FavoriteJunctionDataSource.Rows.Add(favoriteJunctionRow);
                }
                catch (Exception ex)
                {
                    _logger.Error(ex); ;
                }
            }

            try
            {
                FavoriteJunctionDataSource.Rows.Add(junctionRow);
            }
            catch (Exception ex2)
            {
                _logger.Error(ex2); ;
            }
        }

        private void UpdateImportRow(DataRow row)
        {
            // Same Created or Modified stamping as ActionMenu_Add_Click.
            if (row["Created"].ToString() == "")
            {
                row["Created"] = DateTime.Now;
            }
            else
            {
                row["Modified"] = DateTime.Now;
            }

            // The row joins the table before AddHolderToFavourites copies its key into junction
            // rows; UpdateTable then saves.
            SQLServerConnection.Connection.MyDataSet.Tables[Tables.Holders.TableName].Rows.Add(row);
            AddHolderToFavourites(row);
            ManagerDataGridView_SelectionChanged(null, null);
            UpdateTable();
        }

        /// <summary>
        /// Also used by ImportHolder when any step of an import throws.
        /// </summary>
        public void ToolWithoutHolderMessage()
        {
            MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_Holder_Support), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Unique names for the holder file and the image are chosen first, and the tool image goes
        /// to a random file in the temp folder. Only if the dialog returns OK is that image copied
        /// into the picture folder, overwriting any file, and the row's names set and saved.
        /// Returns true only on that path; any exception shows the error and returns false.
        /// </summary>
        public bool ImportHolder(Tool tool)
        {
            string pathFileHolder = GetHolderPathFile();
            string holderPathImage = GetHolderPathImage();
            string tempPath = Path.GetTempPath() ?? "";
            // The holder file and image names are made unique in their own folders independently,
            // so their numbers can differ, such as T1_holder_2.x_t with T1_holder.bmp.
            string holderFileName = GetHolderFileName(tool.Name, pathFileHolder, "x_t");
            string imageFileName = GetHolderFileName(tool.Name, holderPathImage, "bmp");
            string randomFileName = Path.GetRandomFileName();
            try
            {
                JalnoVia.Holders.Holder holder;
                if (GetImportHolder(tool, pathFileHolder, holderFileName, tempPath, randomFileName, out holder))
                {
                    // Until the dialog returns OK, Picture holds the random temp file name and
                    // HolderFile the chosen holder file name.
                    DataRow importHolderDataRow = GetImportHolderDataRow(holder.Name, randomFileName, holderFileName);
                    if (ShowImportDialog(holder, importHolderDataRow) == DialogResult.OK)
                    {
                        File.Copy(tempPath + randomFileName, holderPathImage + "\\" + imageFileName, true);
                        importHolderDataRow["HolderFile"] = holderFileName;
                        importHolderDataRow["Picture"] = imageFileName;
                        UpdateImportRow(importHolderDataRow);
                        return true;
                    }
                }
                else
                {
                    MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_Holder_Support), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }

                return false;
            }
            catch
            {
                ToolWithoutHolderMessage();
                return false;
            }
        }

        public override void GibbsMenu_Import_Click(object sender, EventArgs e)
        {
            // Pending changes are saved and filters switched off first; each accepted import then
            // saves again through UpdateImportRow.
            UpdateTable();
            ManagerDataGridView.DeactivateFilters();
            Tool[] selectedTools = Tool.GetSelectedToolsFromGibbs();
            if (selectedTools != null)
            {
                foreach (Tool tool in selectedTools)
                {
                    if (tool != null)
                    {
                        ImportHolder(tool);
                    }
                }
            }
            else
            {
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Tool_Select_Gibbs), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Info), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        public override void GibbsMenu_Export_Click(object sender, EventArgs e)
        {
            // Each failed check shows its own message: no grid selection, no tools selected in
            // JalnoVia, a null tool array, or more than one grid row.
            if (ManagerDataGridView.SelectedRows.Count > 0)
            {
                // The JalnoVia selection count is checked before the tools are fetched. A null
                // tool array shows a separate error.
                if (JalnoVia.Managed.ManagedToolFunctions.GetNumberOfSelectedTools() > 0)
                {
                    Tool[] selectedTools = Tool.GetSelectedToolsFromGibbs();
                    if (selectedTools != null)
                    {
                        if (ManagerDataGridView.SelectedRows.Count == 1)
                        {
                            string holderFile = ManagerDataGridView.SelectedRows[0].Cells["HolderFile"].Value.ToString();
                            string holderName = ManagerDataGridView.SelectedRows[0].Cells["Name"].Value.ToString();
                            JalnoVia.Holders.Holder holder = new JalnoVia.Holders.Holder();
                            // The holder file path is the holder folder joined to the row's
                            // HolderFile with a backslash.
                            holder.File = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.HolderPath) + "\\" + holderFile;
                            holder.Name = holderName;
                            holder.toGibbs();
                            foreach (Tool tool in selectedTools)
                            {
                                if (tool != null)
                                {
                                    // The holder is sent to JalnoVia once and attached to every
                                    // selected tool at a zero offset. Cleanup runs only after all
                                    // attachments.
                                    holder.attachToTool(tool.GibbsIndexSelected, new JalnoVia.Drawing.Point3D(0.0, 0.0, 0.0));
                                }
                            }

                            holder.cleanup();
                            return;
                        }

                        MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_Holder_Count), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_Tool_Read), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                else
                {
                    MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Tool_Select_Gibbs), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Info), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Select_Type).Replace("$TYPE", Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Holder)), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Info), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The row-choice dialog comes before the printer dialog; cancelling either returns false
        /// before Printer or the document settings change.
        /// </summary>
        private bool SetupPrinter()
        {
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
            DialogResult dialogResult = printSelectionDlg.ShowDialog();
            bool printSelectedRows;
            // Yes prints the selected rows and No prints all rows. Any other result cancels before the
            // printer dialog opens.
            if (dialogResult == DialogResult.Yes)
            {
                printSelectedRows = true;
            }
            else
            {
                if (dialogResult != DialogResult.No)
                {
                    return false;
                }

                printSelectedRows = false;
            }

            if (printDialog.ShowDialog() != DialogResult.OK)
            {
                return false;
            }

            // The watermark flag is true only for the DEMO license type.
            bool printWatermark = LicenseFile.GetLicenseFile().LicenseType == LicenseFile.LicenseTypes.DEMO;
            DataGridPrintDocument.DocumentName = "Holder Report";
            DataGridPrintDocument.PrinterSettings = printDialog.PrinterSettings;
            DataGridPrintDocument.DefaultPageSettings = printDialog.PrinterSettings.DefaultPageSettings;
            // Margins are in hundredths of an inch: 0.6 inch left and right, 0.2 top and 0.5
            // bottom.
            DataGridPrintDocument.DefaultPageSettings.Margins = new System.Drawing.Printing.Margins(60, 60, 20, 50);
            // Printer is built over the grid and document with the localized holder title in 18 pt
            // bold Tahoma, the company name from the license, and the watermark and selected-rows
            // flags.
            Printer = new DataGridViewPrinter(ManagerDataGridView, DataGridPrintDocument, false, true, Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Holder), new Font("Tahoma", 18f, FontStyle.Bold, GraphicsUnit.Point), Color.Black, LicenseFile.GetLicenseFile().Company, true, printWatermark, printSelectedRows);
            return true;
        }

        protected override void DataGridPrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Each PrintPage event draws the next page, and DrawDataGridView's result decides
            // whether another page follows, so Printer must already be set by SetupPrinter.
            e.HasMorePages = Printer.DrawDataGridView(e.Graphics);
        }

        protected override void ManagerDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative RowIndex comes from a header double-click and is ignored.
            if (e.RowIndex < 0)
            {
                return;
            }

            if (ManagerDataGridView.SelectedRows.Count > 0)
            {
                // The column layout is saved as XML before the modal editor opens.
                ManagerDataGridView.SaveListAsXml(ColumnInfoManager.ColumnTypes.HOLDER);
                // The dialog edits the bound DataRow in place; on OK the favourite links are
                // added, with failed adds logged, the selection handler runs and UpdateTable
                // saves.
                DataRow row = ((DataRowView)ManagerDataGridView.SelectedRows[0].DataBoundItem).Row;
                HolderDialog holderDialog = new HolderDialog
                {
                    Row = row,
                    NewHolder = false
                };
                if (holderDialog.ShowDialog() == DialogResult.OK)
                {
                    AddHolderToFavourites(row);
                    ManagerDataGridView_SelectionChanged(null, null);
                    UpdateTable();
                }
            }
            else
            {
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Select_Type).Replace("$TYPE", Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Holder)), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Info), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing and set; the base class is disposed in
            // every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Design-time setup between BeginInit and EndInit on the grid; LoadControl later replaces
        /// the Text1 and Text2 captions with localized text.
        /// </summary>
        private void InitializeComponent()
        {
            ((ISupportInitialize)ManagerDataGridView).BeginInit();
            SuspendLayout();
            TopPanel.BackColor = Color.SteelBlue;
            TopPanel.Text1 = "Tool Management";
            TopPanel.Text2 = "Holders";
            BottomPanel.BackColor = Color.SteelBlue;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Name = "HolderManagementControl";
            ((ISupportInitialize)ManagerDataGridView).EndInit();
            ResumeLayout(false);
        }
    }
}
