/*
 * Manages the holder list: it binds the Holders table of a shared DataSet to the grid and filters
 * it by favorite groups through a junction table. It also lets the user add, edit, duplicate,
 * delete and print holders. Edits go to in-memory DataSet rows and are then written and
 * redisplayed through UpdateTable, which each editing action calls last. Holders can be read from
 * tools selected in the JalnoVia host, which writes a holder file and a bitmap preview into the
 * configured folders, or written back and attached to the selected host tools. The current
 * favorite id is kept in CurrentFavoriteID and reapplied as a filter after every refresh.
 */
using ToolManager.Columns;
using ToolManager.Database;
using ToolManager.ExtraComponents;
using ToolManager.FileSystem;
using ToolManager.Lang;
using ToolManager.MenuComponents;
using ToolManager.Product;
using ToolManager.Tools;
using JalnoVia;
using JalnoVia.Holders;
using Microsoft.CSharp.RuntimeBinder;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Text;
using System.Windows.Forms;
using Image = System.Drawing.Image;
using Tables = ToolManager.Database.Tables;

namespace ToolManager.Windows
{
    /// <summary>
    /// Fills in the holder-specific table names, keys, dialogs and host import and export for the
    /// overrides of the shared table management base class.
    /// </summary>
    public class TMiQHolderManagementControl : TMiQTableManagementControl
    {
        private static readonly NLog.ILogger _logger = NLog.LogManager.GetCurrentClassLogger();

        private IContainer components;

        public TMiQHolderManagementControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds a fresh DataView over the Holders table, sorts it by the holder key, applies the
        /// saved HOLDER column layout and fills the favorites context menu; any exception is
        /// logged.
        /// </summary>
        public override void LoadControl(bool showErrorMessage)
        {
            try
            {
                // A DataView over the shared DataSet table follows that table, so rows added or
                // deleted through the actions below show up in the grid.
                DataView dataView = new DataView(SQLServerConnection.Connection.MyDataSet.Tables[Tables.Holders.TableName]);
                ManagerDataGridView.Data = dataView;
                ManagerDataGridView.SortString = PrimaryKey;
                ManagerDataGridView.LoadColumnInfo(ColumnInfoManager.ColumnTypes.HOLDER);
                LoadFavoritesForContextMenu();
            }
            catch (Exception ex)
            {
                _logger.Error<Exception>(ex);
                // The compatibility message is shown only when the caller asks for it. It joins
                // two localized lines, the first with $TYPE replaced by the localized holder
                // label, under the localized error title.
                if (showErrorMessage)
                {
                    MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_DB_Compatibility_Type_1).Replace("$TYPE", Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Holder)) + "\r\n" + Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_DB_Compatibility_Type_2), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Refreshes the view after any change: pending rows are written, the column layout is
        /// saved, the grid is rebound to a new DataView, favorites are reloaded and the current
        /// favorite filter is reapplied. Any exception ends the refresh without a message or log
        /// entry, so the steps after the failing one are skipped.
        /// </summary>
        public override void UpdateTable()
        {
            try
            {
                // Pending rows are written first, as the standalone holder list does.
                SQLServerConnection.Connection.UpdateAll();
                SaveColumnLayout(ColumnInfoManager.ColumnTypes.HOLDER);
                ManagerDataGridView.Update(new DataView(SQLServerConnection.Connection.MyDataSet.Tables[Tables.Holders.TableName]), ColumnInfoManager.ColumnTypes.HOLDER);
                LoadFavoritesForContextMenu();
                // The favorite filter is applied last, after the grid has its new view.
                FilterTable(CurrentFavoriteID);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Turns the members of one favorite into a row filter string for the grid. Junction rows
        /// for filterId supply the holder ids, so ids 3, 7 and 9 give "HolderID IN (3,7,9)". A
        /// favorite with no junction rows gives the fixed comparison "HolderID = -999" instead of
        /// an empty IN list.
        /// </summary>
        public override void FilterTable(int filterId)
        {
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
                stringBuilder.Append(junctionRows[i][PrimaryKey].ToString());
                // Commas go between ids only, never after the last one.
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
        /// Favorite lists display the Name column and use the favorite key as their value.
        /// </summary>
        public override string FavoriteDisplayMember => "Name";

        public override string FavoriteValueMember => FavoritePrimaryKey;

        public override DataTable FavoriteDataSource => SQLServerConnection.Connection.MyDataSet.Tables[Tables.HolderFavorites.TableName];

        /// <summary>
        /// The junction table links holders to favorites, one row per pair; FilterTable reads it,
        /// and the add, duplicate and import paths write to it.
        /// </summary>
        public override DataTable FavoriteJunctionDataSource => SQLServerConnection.Connection.MyDataSet.Tables[Tables.HoldersHolderFavorites.TableName];

        public override string PrimaryKey => Tables.Holders.PrimaryKey;

        public override string FavoritePrimaryKey => Tables.HolderFavorites.PrimaryKey;

        public override DataTable ControlDataSource => SQLServerConnection.Connection.MyDataSet.Tables[Tables.Holders.TableName];

        /// <summary>
        /// Key of the first selected grid row, read from its bound DataRow, or -1 when no row is
        /// selected.
        /// </summary>
        public override int SelectedID
        {
            get
            {
                if (ManagerDataGridView.SelectedRows.Count > 0)
                {
                    return Convert.ToInt32(((DataRowView)ManagerDataGridView.SelectedRows[0].DataBoundItem).Row[PrimaryKey]);
                }
                return -1;
            }
        }


        /// <summary>
        /// The preview opens only when SetupPrinter returned true, that is, when the user chose
        /// which rows to print and confirmed a printer; the preview then requests pages through
        /// DataGridPrintDocument_PrintPage.
        /// </summary>
        public override void TopMenu_Print_Click(object sender, EventArgs e)
        {
            if (SetupPrinter())
            {
                new PrintPreviewDialog
                {
                    ClientSize = new Size(800, 600),
                    Document = DataGridPrintDocument
                }.ShowDialog();
            }
        }

        /// <summary>
        /// Clears the grid filter and opens the favorite editor on the holder tables. UpdateTable
        /// runs after the dialog closes whatever its result, so favorites are reloaded and
        /// CurrentFavoriteID is applied again.
        /// </summary>
        public override void FavoritesControl_Add_Click(object sender, EventArgs e)
        {
            ManagerDataGridView.FilterString = "";
            new FavoriteManagementWindow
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

        /// <summary>
        /// Switches the active favorite when the side menu selection changes. Senders that are not
        /// a SideMenuControl, a null value and a DataRowView value are ignored. Any other value is
        /// cast to int, stored in CurrentFavoriteID and applied through FilterTable.
        /// </summary>
        public override void FavoritesControl_Favorites_SelectedValueChanged(object sender, EventArgs e)
        {
            SideMenuControl sideMenuControl = sender as SideMenuControl;
            if (sideMenuControl == null)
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

        /// <summary>
        /// Creates a holder through HolderDialog on a new, detached row, with grid filters turned
        /// off first. On OK the row is stamped, added to the Holders table and linked to favorites.
        /// On any other result the row is never added and nothing changes.
        /// </summary>
        public override void ActionMenu_Add_Click(object sender, EventArgs e)
        {
            ManagerDataGridView.DeactivateFilters();
            HolderDialog holderDialog = new HolderDialog
            {
                NewHolder = true
            };
            DataRow dataRow = SQLServerConnection.Connection.MyDataSet.Tables[Tables.Holders.TableName].NewRow();
            holderDialog.Row = dataRow;
            if (holderDialog.ShowDialog() == DialogResult.OK)
            {
                // DBNull.ToString gives an empty string, so a row whose Created is still null gets
                // a creation time; if the dialog already filled Created, only Modified is stamped.
                if (dataRow["Created"].ToString() == "")
                {
                    dataRow["Created"] = DateTime.Now;
                }
                else
                {
                    dataRow["Modified"] = DateTime.Now;
                }
                SQLServerConnection.Connection.MyDataSet.Tables[Tables.Holders.TableName].Rows.Add(dataRow);
                // Each new holder gets a junction row with favorite id 0. When a favorite above 0
                // is active, a second row, added first, links the holder to that favorite as well.
                DataRow junctionRow = FavoriteJunctionDataSource.NewRow();
                junctionRow[Tables.HolderFavorites.PrimaryKey] = Convert.ToString(0);
                junctionRow[Tables.Holders.PrimaryKey] = dataRow[Tables.Holders.PrimaryKey];
                if (CurrentFavoriteID > 0)
                {
                    DataRow favoriteJunctionRow = FavoriteJunctionDataSource.NewRow();
                    favoriteJunctionRow[FavoritePrimaryKey] = Convert.ToString(CurrentFavoriteID);
                    favoriteJunctionRow[PrimaryKey] = dataRow[PrimaryKey];
                    FavoriteJunctionDataSource.Rows.Add(favoriteJunctionRow);
                }
                FavoriteJunctionDataSource.Rows.Add(junctionRow);
                ManagerDataGridView_SelectionChanged(null, null);
                UpdateTable();
            }
        }

        /// <summary>
        /// Deletes the selected holders one at a time, asking through DeleteDialog for each until
        /// the user picks delete all. A holder still referenced by tools is deleted only after the
        /// user agrees to unlink those tools. With nothing selected, the select-a-holder message is
        /// shown instead.
        /// </summary>
        public override void ActionMenu_Delete_Click(object sender, EventArgs e)
        {
            int count = ManagerDataGridView.SelectedRows.Count;
            if (count > 0)
            {
                // Once the dialog sets deleteAll, every remaining row is deleted without being
                // shown again.
                bool deleteAll = false;
                foreach (DataGridViewRow row in ManagerDataGridView.SelectedRows)
                {
                    bool deleteHolder = false;
                    if (!deleteAll)
                    {
                        DeleteDialog deleteDialog = new DeleteDialog();
                        deleteDialog.Type = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Holder);
                        deleteDialog.Info = new object[]
                        {
                            row.Cells["Name"].Value,
                            row.Cells["HolderFile"].Value,
                            row.Cells["Notes"].Value
                        };
                        // The preview path is the picture folder plus the row's Picture file name.
                        // A null Picture gives a path ending in the separator; File.Exists is
                        // false for a folder, so no image is loaded.
                        string picturePath = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.PicturePath) + System.IO.Path.DirectorySeparatorChar + row.Cells["Picture"].Value?.ToString();
                        if (File.Exists(picturePath))
                        {
                            deleteDialog.ItemImage = Image.FromFile(picturePath);
                        }
                        // count counts the rows still to process, so the multiple-delete option is
                        // offered only while more than one remains.
                        deleteDialog.MultipleDelete = (count > 1);
                        // OK marks this row for deletion and reads the delete-all choice. Cancel
                        // returns at once, so UpdateTable is not reached for rows deleted earlier
                        // in this loop. Any other result skips only this row.
                        switch (deleteDialog.ShowDialog())
                        {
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
                    // Tools that reference this holder are found by sorting a view of the Tools
                    // table on HolderID and calling FindRows with the row's id.
                    DataView dataView = new DataView(SQLServerConnection.Connection.MyDataSet.Tables[Tables.Tools.TableName])
                    {
                        Sort = "HolderID"
                    };
                    DataRowView[] toolsUsingHolder = dataView.FindRows(row.Cells["HolderID"].Value);
                    if (deleteHolder && toolsUsingHolder.Length != 0)
                    {
                        // Yes clears HolderID to null and sets ToolHolderTypeID to 0 on each such
                        // tool, after which the holder is deleted; No keeps both the tools and the
                        // holder.
                        if (MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.War_Holder_Assigned), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Warning), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                        {
                            foreach (DataRowView dataRowView in toolsUsingHolder)
                            {
                                DataRow toolRow = dataRowView.Row;
                                toolRow["HolderID"] = DBNull.Value;
                                toolRow["ToolHolderTypeID"] = 0;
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
                        int id = Convert.ToInt32(row.Cells[PrimaryKey].Value);
                        Tables.Holders.DeleteByHolderID(SQLServerConnection.Connection.MyDataSet, id);
                    }
                    // count drops after every row, deleted or skipped. With three rows selected,
                    // the dialog offers multiple delete for the first two rows and not for the
                    // last.
                    count--;
                }
                UpdateTable();
            }
            else
            {
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Select_Type).Replace("$TYPE", Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Holder)), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Info), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Copies each selected holder into a new row whose name carries a localized Duplicate
        /// suffix, links the copy to favorite id 0 and saves through UpdateTable. With nothing
        /// selected, the select-a-holder message is shown instead.
        /// </summary>
        public override void ActionMenu_Duplicate_Click(object sender, EventArgs e)
        {
            if (ManagerDataGridView.SelectedRows.Count > 0)
            {
                DataView dataView = new DataView(SQLServerConnection.Connection.MyDataSet.Tables[Tables.Holders.TableName])
                {
                    Sort = PrimaryKey
                };
                // The ids are read into an array before any row is added, so the loop works from a
                // fixed list instead of the live selection of the bound grid.
                int[] holderIDs = new int[ManagerDataGridView.SelectedRows.Count];
                for (int i = 0; i < ManagerDataGridView.SelectedRows.Count; i++)
                {
                    holderIDs[i] = Convert.ToInt32(ManagerDataGridView.SelectedRows[i].Cells[PrimaryKey].Value);
                }
                foreach (int id in holderIDs)
                {
                    // Find on the key-sorted view gives the index of the source row for this id.
                    DataRowView dataRowView = dataView[dataView.Find(id)];
                    DataRow dataRow = SQLServerConnection.Connection.MyDataSet.Tables[Tables.Holders.TableName].NewRow();
                    // The new row's key is saved before ItemArray overwrites every column with the
                    // source values, and is put back afterwards. With source 12 and new key 40,
                    // the copy keeps key 40 and takes all other columns from row 12, except Name,
                    // Created and Modified, which are set below.
                    int newHolderID = Convert.ToInt32(dataRow[PrimaryKey].ToString());
                    dataRow.ItemArray = dataRowView.Row.ItemArray;
                    dataRow[PrimaryKey] = newHolderID;
                    // A source named "Clamp A" becomes "Clamp A_" followed by the localized
                    // Duplicate button text.
                    dataRow["Name"] = dataRowView["Name"] + "_" + Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Duplicate);
                    dataRow["Created"] = DateTime.Now;
                    dataRow["Modified"] = DBNull.Value;
                    SQLServerConnection.Connection.MyDataSet.Tables[Tables.Holders.TableName].Rows.Add(dataRow);
                    // Unlike Add and import, the copy is linked only to favorite id 0 and not to
                    // the active favorite.
                    DataRow junctionRow = FavoriteJunctionDataSource.NewRow();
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

        /// <summary>
        /// Folder for holder files, or an empty string when FolderPath returns null.
        /// </summary>
        private string GetHolderPathFile()
        {
            return ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.HolderPath) ?? "";
        }

        /// <summary>
        /// Folder for holder pictures, or an empty string when FolderPath returns null.
        /// </summary>
        private string GetHolderPathImage()
        {
            return ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.PicturePath) ?? "";
        }

        /// <summary>
        /// Returns a file name not yet present in path, trying name_holder.extension first and then
        /// numbered names. With name T1 and extension bmp, and with T1_holder.bmp and
        /// T1_holder_1.bmp already present, the result is T1_holder_2.bmp. Only the name is
        /// returned; callers join it to the folder.
        /// </summary>
        private string GetHolderFileName(string name, string path, string extension)
        {
            string fileName = name + "_holder." + extension;
            int number = 1;
            while (File.Exists(path + "\\" + fileName))
            {
                fileName = $"{name}_holder_{number}.{extension}";
                number++;
            }
            return fileName;
        }

        /// <summary>
        /// Builds a detached Holders row holding the name, the temporary image file name and the
        /// holder file name; the row is not added to the table here.
        /// </summary>
        private DataRow GetImportHolderDataRow(string nameHolder, string tmpFileImage, string nameFileHolder)
        {
            DataRow dataRow = SQLServerConnection.Connection.MyDataSet.Tables[Tables.Holders.TableName].NewRow();
            dataRow["Name"] = nameHolder;
            dataRow["Picture"] = tmpFileImage;
            dataRow["HolderFile"] = nameFileHolder;
            return dataRow;
        }

        /// <summary>
        /// Opens HolderDialog on the import row in imported mode rather than as a new holder, and
        /// returns the dialog result.
        /// </summary>
        private DialogResult ShowImportDialog(Holder holder, DataRow row)
        {
            return new HolderDialog
            {
                NewHolder = false,
                ImportedHolder = true,
                Row = row
            }.ShowDialog();
        }

        /// <summary>
        /// Reads the holder of the host tool at tool.GibbsIndexSelected into a new Holder. The
        /// Holder's file is the holder folder plus the file name, and its image is the temporary
        /// image path. Returns true only when the holder is supported and fromGibbs finishes; an
        /// unsupported holder returns false without a message. Under .NET Framework the attributes
        /// let the catch block also receive corrupted-state exceptions, which likewise show the
        /// error and return false.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        [SecurityCritical]
        private bool GetImportHolder(Tool tool, string pathFileHolder, string nameFileHolder, string pathFileImageTemp, string nameFileImageTemp, out Holder holder)
        {
            holder = new Holder
            {
                Name = tool.Name,
                File = pathFileHolder + "\\" + nameFileHolder,
                ImagePath = pathFileImageTemp + nameFileImageTemp
            };
            try
            {
                if (holder.supportedToolHolder(tool.GibbsIndexSelected))
                {
                    string imagePath = pathFileImageTemp + nameFileImageTemp;
                    // A missing image file is only logged and does not count as failure; fromGibbs
                    // still runs with that path.
                    if (!System.IO.File.Exists(imagePath))
                    {
                        _logger.Error($"Holder file is not exist: {imagePath} ToolID: {tool.Id}; ToolNmae : {tool.Name}. tool: {tool}");
                    }
                    holder.fromGibbs(tool.GibbsIndexSelected, imagePath);
                    return true;
                }
            }
            catch (Exception ex)
            {
                string message = $"Holder import error: {ex.ToString()} \n HolderName: {holder.Name} \n HolderType: {holder.Holdertype}";
                _logger.Warn(message);
                MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return false;
            }

            return false;
        }

        /// <summary>
        /// Links an imported holder the same way Add does: one junction row with favorite id 0 and,
        /// when a favorite above 0 is active, one for that favorite, added first. An exception from
        /// either Rows.Add, such as a constraint violation, is ignored, so the second add is still
        /// tried and the import continues.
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
                catch
                {
                }
            }
            try
            {
                FavoriteJunctionDataSource.Rows.Add(junctionRow);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Finishes an import the same way Add finishes a new holder: it stamps the row, adds it to
        /// Holders, links it to favorites and refreshes through UpdateTable. The row must be
        /// detached, because Rows.Add throws for a row that already belongs to the table.
        /// </summary>
        private void UpdateImportRow(DataRow row)
        {
            if (row["Created"].ToString() == "")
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

        /// <summary>
        /// Shows the localized holder-not-supported error; ImportHolder calls it when an exception
        /// escapes the import.
        /// </summary>
        public void ToolWithoutHolderMessage()
        {
            MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_Holder_Support), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        /// <summary>
        /// Imports the holder of one host tool into the Holders table. Target names are chosen
        /// first from the tool name: a free .x_t name in the holder folder and a free .bmp name in
        /// the picture folder, plus a random name in the temp folder for the preview. Returns true
        /// only when the user confirms the dialog and the preview image exists. A cancelled dialog
        /// returns false with nothing added, and any exception shows the not-supported error and
        /// returns false.
        /// </summary>
        public bool ImportHolder(Tool tool)
        {
            string holderPathFile = GetHolderPathFile();
            string holderPathImage = GetHolderPathImage();
            // GetTempPath ends with a directory separator, so GetImportHolder can join it to the
            // random name by plain concatenation.
            string pathFileImageTemp = Path.GetTempPath() ?? "";
            string holderFileName = GetHolderFileName(tool.Name, holderPathFile, "x_t");
            string imageFileName = GetHolderFileName(tool.Name, holderPathImage, "bmp");
            string nameFileImageTemp = Path.GetRandomFileName();
            try
            {
                if (GetImportHolder(tool, holderPathFile, holderFileName, pathFileImageTemp, nameFileImageTemp, out Holder holder))
                {
                    DataRow importHolderDataRow = GetImportHolderDataRow(holder.Name, nameFileImageTemp, holderFileName);
                    // Until the image is copied into the picture folder, the dialog's row holds
                    // the temporary image name in Picture.
                    if (ShowImportDialog(holder, importHolderDataRow) == DialogResult.OK)
                    {
                        string sourceFileName = Path.Combine(pathFileImageTemp, nameFileImageTemp);
                        string destFileName = Path.Combine(holderPathImage, imageFileName);
                        // If the image exists, it is copied, overwriting any file of that name,
                        // and the row points at the new holder and picture names. If it is
                        // missing, the row is still added with empty file and picture names, the
                        // error is shown, and the method returns false.
                        if (File.Exists(sourceFileName))
                        {
                            File.Copy(sourceFileName, destFileName, true);

                            importHolderDataRow["HolderFile"] = holderFileName;
                            importHolderDataRow["Picture"] = imageFileName;
                            UpdateImportRow(importHolderDataRow);
                            return true;
                        }
                        importHolderDataRow["HolderFile"] = string.Empty;
                        importHolderDataRow["Picture"] = string.Empty;
                        UpdateImportRow(importHolderDataRow);
                        MessageBox.Show("Source file not found: " + sourceFileName, "Import Holder Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                else
                {
                    MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_Holder_Support), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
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
        /// Imports holders for every tool selected in the host. UpdateTable runs first to write
        /// pending changes, and grid filters are turned off before any row is added. A null entry
        /// gets its own message and the loop goes on, and a null array shows the select-tool
        /// message. ImportHolder's result is not checked, and exceptions here are only logged.
        /// </summary>
        public override void GibbsMenu_Import_Click(object sender, EventArgs e)
        {
            try
            {
                UpdateTable();
                ManagerDataGridView.DeactivateFilters();
                Tool[] selectedToolsFromGibbs = Tool.GetSelectedToolsFromGibbs();

                if (selectedToolsFromGibbs != null)
                {
                    foreach (var gTool in selectedToolsFromGibbs)
                    {
                        if (gTool == null)
                        {
                            MessageBox.Show("Please select correct tool.", "Import", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        else
                        {
                            ImportHolder(gTool);
                        }
                    }
                }
                else
                {
                    MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Tool_Select_Gibbs), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Info), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                _logger.Error("GibbsMenu_Import_Click: " + ex.ToString());
            }
        }


        /// <summary>
        /// Writes the first selected holder to the host and attaches it to each selected host tool.
        /// The method stops at the first failed check: no grid selection, no tool selected in the
        /// host, tools that cannot be read, missing HolderFile or Name columns, or an empty holder
        /// file value. Each of these checks both shows and logs its message.
        /// </summary>
        public override void GibbsMenu_Export_Click(object sender, EventArgs e)
        {
            try
            {
                if (ManagerDataGridView.SelectedRows.Count == 0)
                {
                    string msg0 = Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Select_Type).Replace("$TYPE", Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Holder));
                    MessageBox.Show(msg0, Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Info), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    _logger.Info(msg0);
                    return;
                }
                if (JalnoVia.Managed.ManagedToolFunctions.GetNumberOfSelectedTools() == 0)
                {
                    string msg = Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Tool_Select_Gibbs);
                    MessageBox.Show(msg, Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Info), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    _logger.Info(msg);
                    return;
                }
                Tool[] selectedTools = Tool.GetSelectedToolsFromGibbs();
                if (selectedTools == null || selectedTools.Length == 0)
                {
                    string msg1 = Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_Tool_Read);
                    MessageBox.Show(msg1, Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    _logger.Error(msg1);
                    return;
                }
                var mdgv = ManagerDataGridView;
                var row = mdgv.SelectedRows[0];
                if (!mdgv.Columns.Contains("HolderFile") || !mdgv.Columns.Contains("Name"))
                {
                    MessageBox.Show("Selected row doesn’t contain HolderFile/Name columns.", Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    _logger.Error("Selected row doesn’t contain HolderFile/Name columns.");
                    return;
                }
                string holderFile = row.Cells["HolderFile"]?.Value?.ToString() ?? string.Empty;
                string holderName = row.Cells["Name"]?.Value?.ToString() ?? "Holder";
                if (string.IsNullOrWhiteSpace(holderFile))
                {
                    MessageBox.Show("Holder file is empty for the selected row.", Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    _logger.Error("Holder file is empty for the selected row.");
                    return;
                }

                string baseFolder = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.HolderPath);
                // A rooted HolderFile value is used as it is; a relative one is joined to the
                // holder folder.
                string primaryPath = Path.IsPathRooted(holderFile) ? holderFile : Path.Combine(baseFolder, holderFile);
                var candidates = new List<string> { primaryPath };
                // Extra candidates cover values stored without the dot before the extension.
                // T1_holderx_t also tries T1_holder.x_t. Because that name has no extension at
                // all, T1_holderx_t.x_t and T1_holderx_t.dxf are tried after it as well.
                if (primaryPath.EndsWith("x_t", StringComparison.OrdinalIgnoreCase) && !primaryPath.EndsWith(".x_t", StringComparison.OrdinalIgnoreCase))
                {
                    candidates.Add(primaryPath.Insert(primaryPath.Length - 3, "."));
                }
                if (string.IsNullOrEmpty(Path.GetExtension(primaryPath)))
                {
                    candidates.Add(primaryPath + ".x_t");
                    candidates.Add(primaryPath + ".dxf");
                }

                // The first existing candidate wins, in the order added. If none exists, the
                // message lists each distinct path tried and whether its folder exists.
                var existingPath = candidates.FirstOrDefault(File.Exists);
                if (existingPath == null)
                {
                    var sb = new StringBuilder();
                    sb.AppendLine("Holder file not found.");
                    sb.AppendLine("Original value: " + holderFile);
                    sb.AppendLine("Base folder:    " + baseFolder);
                    sb.AppendLine();
                    sb.AppendLine("Tried paths:");
                    foreach (var p in candidates.Distinct(StringComparer.OrdinalIgnoreCase))
                        sb.AppendLine("  • " + p);
                    sb.AppendLine();
                    sb.AppendLine("Directory checks:");
                    foreach (var p in candidates.Distinct(StringComparer.OrdinalIgnoreCase))
                    {
                        var dir = Path.GetDirectoryName(p);
                        if (string.IsNullOrEmpty(dir)) continue;
                        bool exists = Directory.Exists(dir);
                        sb.AppendLine("  - " + dir + (exists ? "  [exists]" : "  [missing]"));
                    }

                    var msg = sb.ToString();
                    MessageBox.Show(msg, "Holder export – missing file", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    _logger.Error(msg);
                    return;
                }

                // Only File and Name are set before toGibbs writes the holder into the host. If
                // toGibbs fails, the method returns before the try below, so cleanup never runs
                // for that holder.
                var holder = new Holder { File = existingPath, Name = holderName };

                try
                {
                    holder.toGibbs();
                }
                catch (Exception hostEx)
                {
                    var msg = "Failed to import holder:\n" + existingPath + "\n\n" + hostEx.GetType().FullName + ": " + hostEx.Message;
                    MessageBox.Show(msg, Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    _logger.Error(msg);
                    return;
                }

                try
                {
                    try
                    {
                        // Tools without a positive CAM position are skipped. The first failed
                        // attach ends the loop, so any later tools stay without the holder.
                        foreach (var gTool in selectedTools)
                        {
                            if (gTool == null || gTool.GibbsIndexSelected <= 0) continue;
                            holder.attachToTool(gTool.GibbsIndexSelected, new JalnoVia.Drawing.Point3D(0, 0, 0));
                        }
                    }
                    catch (Exception attachEx)
                    {
                        var msg = "Holder attached to some tools but failed on others.\n\n" +
                                  attachEx.GetType().FullName + ": " + attachEx.Message;
                        MessageBox.Show(msg, Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Warning), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        _logger.Warn(msg);
                    }
                }
                finally
                {
                    // cleanup runs whether the attach loop finished or stopped early, and any
                    // exception it throws is ignored, so the attach outcome stands.
                    try { holder.cleanup(); } catch { }
                }
            }
            catch (Exception ex)
            {
                var msg = "Unexpected error: " + ex.GetType().FullName + ": " + ex.Message;
                MessageBox.Show(msg, Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                _logger.Error(msg);
            }
        }




        /// <summary>
        /// Asks which rows to print first, then for the printer. Yes prints the selected rows
        /// and No prints all rows. Any other answer, or cancelling the printer dialog,
        /// returns false and nothing is printed.
        /// </summary>
        private bool SetupPrinter()
        {
            // The print dialog allows only whole-document printing to a printer: page ranges,
            // selection, current page, print to file, help and network are all switched off.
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
            switch (printSelectionDlg.ShowDialog())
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
            // Demo licenses print with a watermark.
            bool includeWatermark = LicenseFile.GetLicenseFile().LicenseType == LicenseFile.LicenseTypes.DEMO;
            DataGridPrintDocument.DocumentName = "Holder Report";
            DataGridPrintDocument.PrinterSettings = printDialog.PrinterSettings;
            DataGridPrintDocument.DefaultPageSettings = printDialog.PrinterSettings.DefaultPageSettings;
            // Margins are in hundredths of an inch: left and right 60, top 20, bottom 50.
            DataGridPrintDocument.DefaultPageSettings.Margins = new Margins(60, 60, 20, 50);
            // The new DataGridViewPrinter is stored in Printer for the page handler. It receives
            // the grid, the localized Holder title in 18 pt bold Tahoma, the licensed company
            // name, the watermark flag and the row choice.
            Printer = new DataGridViewPrinter(ManagerDataGridView, DataGridPrintDocument, false, true, Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Holder), new Font("Tahoma", 18f, FontStyle.Bold, GraphicsUnit.Point), Color.Black, LicenseFile.GetLicenseFile().Company, true, includeWatermark, printSelectedRows);
            return true;
        }

        /// <summary>
        /// The same Printer draws every page, and its return value decides whether another page
        /// follows, so SetupPrinter must have set Printer before printing starts.
        /// </summary>
        protected override void DataGridPrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            e.HasMorePages = Printer.DrawDataGridView(e.Graphics);
        }

        /// <summary>
        /// Opens the first selected holder for editing when a data cell is double-clicked; a header
        /// click gives a negative row index and is ignored. The grid layout is saved as XML before
        /// the dialog opens. The dialog receives the bound row itself, and OK refreshes the view
        /// through UpdateTable.
        /// </summary>
        protected override void ManagerDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            if (ManagerDataGridView.SelectedRows.Count > 0)
            {
                ManagerDataGridView.SaveListAsXml(ColumnInfoManager.ColumnTypes.HOLDER);
                DataRow row = ((DataRowView)ManagerDataGridView.SelectedRows[0].DataBoundItem).Row;
                HolderDialog holderDialog = new HolderDialog
                {
                    Row = row,
                    NewHolder = false
                };
                if (holderDialog.ShowDialog() == DialogResult.OK)
                {
                    ManagerDataGridView_SelectionChanged(null, null);
                    UpdateTable();
                }
            }
            else
            {
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Select_Type).Replace("$TYPE", Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Holder)), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Info), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Disposes the designer container when disposing is true and it exists, then lets the base
        /// class release the rest.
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
        /// Sets only designer properties: the bottom panel colour, font-based scaling and the
        /// control name. The grid's BeginInit and EndInit bracket these changes, and layout stays
        /// suspended until ResumeLayout.
        /// </summary>
        private void InitializeComponent()
        {
            ((ISupportInitialize)ManagerDataGridView).BeginInit();
            SuspendLayout();
            BottomPanel.BackColor = Color.SteelBlue;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Name = "HolderManagementControl";
            ((ISupportInitialize)ManagerDataGridView).EndInit();
            ResumeLayout(false);
        }
    }
}
