/*
 * Lists records from the shared data set's Tools table in a grid, narrows the grid to one
 * favourite group through a junction table, and opens dialogs that add, edit, duplicate, delete,
 * print, import and export holder records. LoadControl binds the grid once. Most edits end in
 * UpdateTable, which saves the column layout, rebinds the grid, reloads the favourites menu and
 * reapplies FilterTable for the shared CurrentGroupID. Every table is read from
 * SQLServerConnection.Connection.MyDataSet, so the changes made here stay in memory in that data
 * set. For printing, SetupPrinter must succeed first, because DataGridPrintDocument_PrintPage
 * draws through the Printer it creates.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using JalnoVia.Holders;
using NLog;
using ToolManager.Columns;
using ToolManager.Database;
using ToolManager.Database.Tables;
using ToolManager.ExtraComponents;
using ToolManager.FileSystem;
using ToolManager.Lang;
using ToolManager.MenuComponents;
using ToolManager.Product;
using ToolManager.Tools;
using static ToolManager.Lang.Languages;
using Tool = ToolManager.Tools.Tool;
using Tables = ToolManager.Database.Tables;

namespace ToolManager.Windows
{
    public class GroupManagementControl2 : TMiQGroupTableManagementControl
    {
        /// <summary>
        /// One logger per class, named after this type; LoadControl writes caught exceptions to it.
        /// </summary>
        private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Designer container; it stays null unless components are added to it, which is why
        /// Dispose checks for null before disposing it.
        /// </summary>
        private IContainer components;

        public GroupManagementControl2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds the grid to a new DataView over the Tools table, sorted by its primary key, and
        /// loads the saved column setup for the HOLDER grid type. Any exception is logged; the
        /// compatibility message is shown only when showErrorMessage is true, so silent callers get
        /// an empty grid and no prompt.
        /// </summary>
        public override void LoadControl(bool showErrorMessage)
        {
            try
            {
                ManagerDataGridView.Data = new DataView(SQLServerConnection.Connection.MyDataSet.Tables[Tables.Tools.TableName]);
                ManagerDataGridView.SortString = PrimaryKey;
                ManagerDataGridView.LoadColumnInfo(ColumnInfoManager.ColumnTypes.HOLDER);

                // Loaded after the grid is bound, so the context menu's favourite entries match
                // the data now shown.
                LoadFavoritesForContextMenu();
            }
            catch (Exception ex)
            {
                _logger.Error(ex);

                if (showErrorMessage)
                    MessageBox.Show(GetString(StringTypes.POPUP_MESSAGES, (int)PopupMessages.Err_DB_Compatibility_Type_1).Replace("$TYPE", GetString(StringTypes.LABELS, LabelTypes.TYPES, (int)TypesLabels.Holder)) + "\r\n" + GetString(StringTypes.POPUP_MESSAGES, (int)PopupMessages.Err_DB_Compatibility_Type_2), GetString(StringTypes.POPUP_MESSAGES, (int)PopupMessages.Head_Error), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Refreshes the grid after any change to the data set. The steps run in order: save the
        /// current layout, rebind, reload favourites, then filter. Exceptions are caught and
        /// nothing more is done.
        /// </summary>
        public override void UpdateTable()
        {
            try
            {
                // Saved before Update replaces the view, so column widths and order the user
                // changed are carried into the new binding.
                SaveColumnLayout(ColumnInfoManager.ColumnTypes.HOLDER);

                ManagerDataGridView.Update(new DataView(SQLServerConnection.Connection.MyDataSet.Tables[Tables.Tools.TableName]), ColumnInfoManager.ColumnTypes.HOLDER);

                LoadFavoritesForContextMenu();

                // The new view carries no group filter, so the current group is applied again;
                // without this the grid would show every row after each refresh.
                FilterTable(CurrentGroupID);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Builds a row filter from the junction rows whose ToolFavoriteID equals filterId.
        /// Example: junction rows with key values 3 and 7 give "ToolID IN (3,7)", and one row with
        /// 5 gives "ToolID IN (5)".
        /// </summary>
        public override void FilterTable(int filterId)
        {
            // filterId is an int, so the Select expression contains only digits and a possible
            // minus sign.
            DataRow[] HolderFavorites = FavoriteJunctionDataSource.Select("ToolFavoriteID = " + filterId.ToString());
            StringBuilder filterString = new StringBuilder();

            if (HolderFavorites.Length >= 1)
                filterString.Append("ToolID IN (");
            else
                filterString.Append("ToolID = -999");

            for (int i = 0; i < HolderFavorites.Length; i++)
            {
                filterString.Append(HolderFavorites[i][PrimaryKey].ToString());
                // A comma is written after every id except the last, so the list never ends in a
                // trailing comma.
                if (i + 1 < HolderFavorites.Length)
                    filterString.Append(",");
            }
            if (HolderFavorites.Length >= 1)
                filterString.Append(")");

            ManagerDataGridView.FilterString = filterString.ToString();
        }

        /// <summary>
        /// The favourites combo box shows the Name column of the favourites table and uses its
        /// primary key as the selected value.
        /// </summary>
        public override string FavoriteDisplayMember
        {
            get { return "Name"; }
        }
        public override string FavoriteValueMember
        {
            get { return FavoritePrimaryKey; }
        }
        public override DataTable FavoriteDataSource
        {
            get { return SQLServerConnection.Connection.MyDataSet.Tables[ToolFavorites.TableName]; }
        }
        /// <summary>
        /// Junction table between tools and favourite groups; FilterTable, the add and duplicate
        /// actions and AddHolderToFavourites read it and add rows to it.
        /// </summary>
        public override DataTable FavoriteJunctionDataSource
        {
            get { return SQLServerConnection.Connection.MyDataSet.Tables[ToolsToolFavorites.TableName]; }
        }

        public override string PrimaryKey
        {
            get { return Tables.Tools.PrimaryKey; }
        }
        public override string FavoritePrimaryKey
        {
            get { return ToolFavorites.PrimaryKey; }
        }

        public override DataTable ControlDataSource
        {
            get { return SQLServerConnection.Connection.MyDataSet.Tables[Tables.Tools.TableName]; }
        }
        /// <summary>
        /// Key value of the first selected grid row, read from the row behind it, or -1 when
        /// nothing is selected.
        /// </summary>
        public override int SelectedID
        {
            get
            {
                if (ManagerDataGridView.SelectedRows.Count > 0)
                    return Convert.ToInt32(((DataRowView)(ManagerDataGridView.SelectedRows[0].DataBoundItem)).Row[PrimaryKey]);
                return -1;
            }
        }

        /// <summary>
        /// Opens the print preview only when SetupPrinter returns true, that is, after the user
        /// picked a row range and a printer; the preview then pulls pages through
        /// DataGridPrintDocument_PrintPage.
        /// </summary>
        public override void TopMenu_Print_Click(object sender, EventArgs e)
        {
            if (SetupPrinter())
            {
                PrintPreviewDialog objPPdialog = new PrintPreviewDialog();
                objPPdialog.ClientSize = new Size(800, 600);
                objPPdialog.Document = DataGridPrintDocument;
                objPPdialog.ShowDialog();
            }
        }
        /// <summary>
        /// Clears the grid filter, opens the favourites window set up for the tool favourite and
        /// junction tables, and refreshes afterwards whatever the dialog result. UpdateTable then
        /// reapplies the filter for CurrentGroupID.
        /// </summary>
        public override void FavoritesControl_Add_Click(object sender, EventArgs e)
        {
            ManagerDataGridView.FilterString = "";

            FavoriteManagementWindow toolFavorites = new FavoriteManagementWindow();

            toolFavorites.FavoriteTableName = ToolFavorites.TableName;
            toolFavorites.FavoriteIdField = ToolFavorites.PrimaryKey;
            toolFavorites.JunctionTableName = ToolsToolFavorites.TableName;
            toolFavorites.TableIdField = Tables.Tools.PrimaryKey;
            toolFavorites.TableName = Tables.Tools.TableName;
            toolFavorites.NameColumnText = "Tools";
            toolFavorites.CommentColumnText = "Notes";
            toolFavorites.ShowDialog();

            UpdateTable();
        }
        /// <summary>
        /// Switches the current group when the side menu's combo box changes and filters the grid
        /// to it. A null value and a DataRowView value are skipped; a bound combo box can report a
        /// DataRowView while its list is still being bound, and the int cast below would fail on
        /// it.
        /// </summary>
        public override void FavoritesControl_Favorites_SelectedValueChanged(object sender, EventArgs e)
        {
            SideMenuControl control = sender as SideMenuControl;
            if (control == null) return;
            if (control.FavoritesComboBoxSelectedValue == null) return;
            if (control.FavoritesComboBoxSelectedValue is DataRowView) return;

            CurrentGroupID = (int)control.FavoritesComboBoxSelectedValue;
            FilterTable(CurrentGroupID);
        }
        /// <summary>
        /// Opens an empty holder dialog over a new row from the Holders table. The row is added
        /// only on OK, so a cancelled dialog leaves the data set untouched.
        /// </summary>
        public override void ActionMenu_Add_Click(object sender, EventArgs e)
        {
            // Filters are turned off before the dialog opens, so the grid is not narrowed while
            // the new record is entered.
            ManagerDataGridView.DeactivateFilters();

            HolderDialog holderDialog = new HolderDialog();
            holderDialog.NewHolder = true;
            DataRow row = SQLServerConnection.Connection.MyDataSet.Tables[Tables.Holders.TableName].NewRow();
            holderDialog.Row = row;

            if (holderDialog.ShowDialog() == DialogResult.OK)
            {
                // A blank Created value marks a row with no creation time yet, so it gets one; a
                // row that already has one gets Modified set instead.
                if (row["Created"].ToString() == "")
                    row["Created"] = DateTime.Now;
                else
                    row["Modified"] = DateTime.Now;

                SQLServerConnection.Connection.MyDataSet.Tables[Tables.Holders.TableName].Rows.Add(row);

                // Every added holder gets a junction row with group 0. When a group is selected
                // (CurrentGroupID > 0), a second junction row also links it to that group, so it
                // appears in the filtered grid after UpdateTable.
                DataRow drObj = FavoriteJunctionDataSource.NewRow();
                drObj[HolderFavorites.PrimaryKey] = Convert.ToString(0);
                drObj[Tables.Holders.PrimaryKey] = row[Tables.Holders.PrimaryKey];

                if (CurrentGroupID > 0)
                {
                    DataRow drObj2 = FavoriteJunctionDataSource.NewRow();
                    drObj2[FavoritePrimaryKey] = Convert.ToString(CurrentGroupID);
                    drObj2[PrimaryKey] = row[PrimaryKey];

                    FavoriteJunctionDataSource.Rows.Add(drObj2);
                }

                FavoriteJunctionDataSource.Rows.Add(drObj);

                // Called with null arguments to run the selection-change handling as if the
                // selection had moved, before the grid is refreshed.
                ManagerDataGridView_SelectionChanged(null, null);
                UpdateTable();
            }
        }

        /// <summary>
        /// Deletes the selected rows one at a time and asks about each one until the user chooses
        /// delete-all in the dialog. Cancel leaves the method at once: rows already handled stay
        /// deleted, and UpdateTable is not called.
        /// </summary>
        public override void ActionMenu_Delete_Click(object sender, EventArgs e)
        {
            int count = ManagerDataGridView.SelectedRows.Count;

            if (count > 0)
            {
                DeleteDialog deleteDialog;
                DataRowView[] toolRows;
                bool delete;
                bool deleteAll = false;

                // count goes down by one per row, so the dialog knows how many rows remain. With
                // three rows selected, MultipleDelete is true for the first two dialogs and false
                // for the last.
                foreach (DataGridViewRow row in ManagerDataGridView.SelectedRows)
                {
                    delete = false;

                    if (!deleteAll)
                    {
                        deleteDialog = new DeleteDialog();

                        deleteDialog.Type = GetString(StringTypes.LABELS, LabelTypes.TYPES, (int)TypesLabels.Tool);
                        deleteDialog.Info = new object[]
                        {
                            row.Cells["Name"].Value,
                            row.Cells["ToolFile"].Value,
                            row.Cells["Notes"].Value
                        };
                        // The picture path is the picture folder plus the separator plus the
                        // Picture cell; the image is loaded only if that file exists, so a row
                        // with no picture just shows no image.
                        string filePath = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.PicturePath) + System.IO.Path.DirectorySeparatorChar + row.Cells["Picture"].Value?.ToString();

                        if (System.IO.File.Exists(filePath))
                            deleteDialog.ItemImage = Image.FromFile(filePath);

                        deleteDialog.MultipleDelete = count > 1;

                        // Abort, Retry and Ignore skip only this row. OK marks it for deletion and
                        // copies the dialog's delete-all choice, which stops the prompts for the
                        // remaining rows.
                        switch (deleteDialog.ShowDialog())
                        {
                            case DialogResult.Abort: delete = false; break;
                            case DialogResult.Retry: delete = false; break;
                            case DialogResult.Ignore: delete = false; break;
                            case DialogResult.OK: deleteAll = deleteDialog.DeleteAll; delete = true; break;
                            case DialogResult.Cancel: return;
                        }
                    }
                    else
                        delete = true;

                    // Looks up rows in the Tools table with the same ToolID through a view sorted
                    // on ToolID, which FindRows needs.
                    toolRows = new DataView(SQLServerConnection.Connection.MyDataSet.Tables[Tables.Tools.TableName]) { Sort = "ToolID" }.FindRows(row.Cells["ToolID"].Value);
                    if (delete && toolRows.Length > 0)
                    {
                        // When such rows exist, deletion goes ahead only on Yes. Those rows then
                        // get a null ToolID and ToolTypeID 0, and they stay in the table. No skips
                        // the delete for this row.
                        DialogResult result = MessageBox.Show(GetString(StringTypes.POPUP_MESSAGES, (int)PopupMessages.War_Tool_Exist), GetString(StringTypes.POPUP_MESSAGES, (int)PopupMessages.Head_Warning), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                        if (result == DialogResult.Yes)
                            foreach (DataRowView v in toolRows)
                            {
                                DataRow r = v.Row;
                                r["ToolID"] = DBNull.Value;
                                r["ToolTypeID"] = 0;

                                delete = true;
                            }
                        else
                            delete = false;
                    }

                    if (delete)
                    {
                        int id = Convert.ToInt32(row.Cells[PrimaryKey].Value);
                        // Removes the record by its primary key from the data set; the loop then
                        // moves on to the next selected row.
                        Tables.Tools.DeleteByToolID(SQLServerConnection.Connection.MyDataSet, id);
                    }

                    count--;
                }

                UpdateTable();
            }
            else
                MessageBox.Show(GetString(StringTypes.POPUP_MESSAGES, (int)PopupMessages.Inf_Select_Type).Replace("$TYPE", GetString(StringTypes.LABELS, LabelTypes.TYPES, (int)TypesLabels.Tool)), GetString(StringTypes.POPUP_MESSAGES, (int)PopupMessages.Head_Info), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        /// <summary>
        /// Copies every selected record into a new row and links each copy to group 0 in the
        /// junction table. With nothing selected, it shows the select prompt instead.
        /// </summary>
        public override void ActionMenu_Duplicate_Click(object sender, EventArgs e)
        {
            if (ManagerDataGridView.SelectedRows.Count > 0)
            {
                DataView orgTable = new DataView(SQLServerConnection.Connection.MyDataSet.Tables[Tables.Holders.TableName]);
                orgTable.Sort = PrimaryKey;

                // The ids are read into an array before any row is added, so the loop works from a
                // fixed list.
                int[] ids = new int[ManagerDataGridView.SelectedRows.Count];

                for (int i = 0; i < ManagerDataGridView.SelectedRows.Count; i++)
                {
                    ids[i] = Convert.ToInt32(ManagerDataGridView.SelectedRows[i].Cells[PrimaryKey].Value);
                }

                foreach (int id in ids)
                {
                    // Find returns an index into orgTable, which is sorted on PrimaryKey for that
                    // lookup.
                    DataRowView drView = orgTable[orgTable.Find(id)];

                    DataRow dr;

                    dr = SQLServerConnection.Connection.MyDataSet.Tables[Tables.Holders.TableName].NewRow();
                    // Keeps the key that NewRow assigned before copying the source values over it.
                    // The copy brings along the source key, so the saved key is put back to keep
                    // the new row distinct.
                    int oldPrimaryKey = Convert.ToInt32(dr[PrimaryKey].ToString());

                    dr.ItemArray = drView.Row.ItemArray;

                    dr[PrimaryKey] = oldPrimaryKey;
                    // The copy is renamed to the source name, an underscore and the localized
                    // Duplicate label; for example "Mill" becomes "Mill_" plus that label.
                    dr["Name"] = drView["Name"].ToString() + "_" + GetString(StringTypes.BUTTONS, (int)Buttons.Duplicate);
                    dr["Created"] = DateTime.Now;
                    dr["Modified"] = DBNull.Value;

                    SQLServerConnection.Connection.MyDataSet.Tables[Tables.Holders.TableName].Rows.Add(dr);

                    DataRow favRow = FavoriteJunctionDataSource.NewRow();

                    favRow[FavoriteValueMember] = Convert.ToString(0);
                    favRow[PrimaryKey] = dr[PrimaryKey];

                    FavoriteJunctionDataSource.Rows.Add(favRow);
                }

                UpdateTable();
            }
            else
                MessageBox.Show(GetString(StringTypes.POPUP_MESSAGES, (int)PopupMessages.Inf_Select_Type).Replace("$TYPE", GetString(StringTypes.LABELS, LabelTypes.TYPES, (int)TypesLabels.Holder)), GetString(StringTypes.POPUP_MESSAGES, (int)PopupMessages.Head_Info), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        private string GetHolderPathFile()
            => ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.HolderPath) ?? "";

        private string GetHolderPathImage()
            => ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.PicturePath) ?? "";

        /// <summary>
        /// Returns the first file name not yet in path. It starts with name_holder.extension, then
        /// tries name_holder_1, name_holder_2 and so on. Example: if Drill_holder.bmp and
        /// Drill_holder_1.bmp exist, it returns Drill_holder_2.bmp.
        /// </summary>
        private string GetHolderFileName(string name, string path, string extension)
        {
            string nameFile = $"{name}_holder.{extension}";
            int count = 1;

            while (System.IO.File.Exists(path + @"\" + nameFile))
            {
                nameFile = $"{name}_holder_{count}.{extension}";
                count += 1;
            }

            return nameFile;
        }

        /// <summary>
        /// Builds an unattached Holders row with name, picture and holder file; the caller decides
        /// whether it is added.
        /// </summary>
        private DataRow GetImportHolderDataRow(string nameHolder, string tmpFileImage, string nameFileHolder)
        {
            DataRow row = SQLServerConnection.Connection.MyDataSet.Tables[Tables.Holders.TableName].NewRow();
            row["Name"] = nameHolder;
            row["Picture"] = tmpFileImage;

            row["HolderFile"] = nameFileHolder;
            return row;
        }

        /// <summary>
        /// Opens the holder dialog in import mode on an existing row, not as a new holder, and
        /// returns the user's answer.
        /// </summary>
        private DialogResult ShowImportDialog(Holder holder, DataRow row)
        {
            HolderDialog holderDialog = new HolderDialog();
            holderDialog.NewHolder = false;
            holderDialog.ImportedHolder = true;
            holderDialog.Row = row;
            return holderDialog.ShowDialog();
        }

        /// <summary>
        /// Builds a holder from the tool's name, the holder file path and the temporary image path.
        /// It returns false without further calls when the tool's selected index does not support a
        /// holder; otherwise it fills the holder from that index, writing to the temporary image
        /// path.
        /// </summary>
        private bool GetImportHolder(Tool tool, string pathFileHolder, string nameFileHolder, string pathFileImageTemp, string nameFileImageTemp, out Holder holder)
        {
            holder = new Holder()
            {
                Name = tool.Name,

                File = pathFileHolder + @"\" + nameFileHolder,
                ImagePath = pathFileImageTemp + nameFileImageTemp
            };

            if (holder.supportedToolHolder(tool.GibbsIndexSelected))
            {
                holder.fromGibbs(tool.GibbsIndexSelected, pathFileImageTemp + nameFileImageTemp);

                return true;
            }

            return false;
        }

        /// <summary>
        /// Adds the group-0 junction row for the record and, when a group is selected, a second row
        /// for CurrentGroupID. If Rows.Add throws for either row, that row is dropped and the other
        /// is still tried, so calling this again for a record that is already linked does not stop
        /// the caller.
        /// </summary>
        private void AddHolderToFavourites(DataRow row)
        {
            DataRow drObj = FavoriteJunctionDataSource.NewRow();
            drObj[HolderFavorites.PrimaryKey] = Convert.ToString(0);
            drObj[Tables.Holders.PrimaryKey] = row[Tables.Holders.PrimaryKey];

            if (CurrentGroupID > 0)
            {
                DataRow drObj2 = FavoriteJunctionDataSource.NewRow();
                drObj2[FavoritePrimaryKey] = Convert.ToString(CurrentGroupID);
                drObj2[PrimaryKey] = row[PrimaryKey];

                try { FavoriteJunctionDataSource.Rows.Add(drObj2); }
                catch { }
            }

            try { FavoriteJunctionDataSource.Rows.Add(drObj); }
            catch { }
        }

        /// <summary>
        /// Sets Created on a row that lacks it (otherwise sets Modified), adds the row to the
        /// Holders table, links it to the groups, then refreshes the grid; the row must not already
        /// be in the table.
        /// </summary>
        private void UpdateImportRow(DataRow row)
        {
            if (row["Created"].ToString() == "") row["Created"] = DateTime.Now; else row["Modified"] = DateTime.Now;
            SQLServerConnection.Connection.MyDataSet.Tables[Tables.Holders.TableName].Rows.Add(row);

            AddHolderToFavourites(row);

            ManagerDataGridView_SelectionChanged(null, null);
            UpdateTable();
        }

        public void ToolWithoutHolderMessage()
        {
            MessageBox.Show(GetString(StringTypes.POPUP_MESSAGES, (int)PopupMessages.Err_Holder_Support), GetString(StringTypes.POPUP_MESSAGES, (int)PopupMessages.Head_Error), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Imports one holder from a tool. The image is first written under a random name in the
        /// temp folder, then shown in the dialog, and is copied to the picture folder only on OK.
        /// It returns true only after the row is added; an unsupported tool, a cancelled dialog or
        /// any exception returns false.
        /// </summary>
        public bool ImportHolder(Tool tool)
        {
            // GetTempPath ends with a directory separator, so appending the random file name gives
            // a full temp path; the holder and picture folders do not, so a backslash is added for
            // them.
            string pathFileHolder = GetHolderPathFile(), pathFileImage = GetHolderPathImage(), pathFileImageTemp = System.IO.Path.GetTempPath() ?? ""; ;
            // Unique names are chosen up front in the holder folder (x_t extension) and the
            // picture folder (bmp extension), so the copy cannot overwrite an existing holder
            // picture chosen by another record.
            string nameFileHolder = GetHolderFileName(tool.Name, pathFileHolder, "x_t"), nameFileImage = GetHolderFileName(tool.Name, pathFileImage, "bmp");

            string nameFileImageTemp = System.IO.Path.GetRandomFileName();
            try
            {
                if (GetImportHolder(tool, pathFileHolder, nameFileHolder, pathFileImageTemp, nameFileImageTemp, out Holder gibbsHolder))
                {
                    // Picture holds the temporary image name while the dialog is open; after OK it
                    // is replaced with the permanent bmp name.
                    DataRow row = GetImportHolderDataRow(gibbsHolder.Name, nameFileImageTemp, nameFileHolder);

                    if (ShowImportDialog(gibbsHolder, row) == DialogResult.OK)
                    {
                        System.IO.File.Copy(pathFileImageTemp + nameFileImageTemp, pathFileImage + @"\" + nameFileImage, true);

                        row["HolderFile"] = nameFileHolder;
                        row["Picture"] = nameFileImage;

                        UpdateImportRow(row);

                        return true;
                    }
                }
                else MessageBox.Show(GetString(StringTypes.POPUP_MESSAGES, (int)PopupMessages.Err_Holder_Support), GetString(StringTypes.POPUP_MESSAGES, (int)PopupMessages.Head_Error), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch
            {
                // Any exception during building, the dialog or the file copy gives the same
                // unsupported-holder message as the else branch above.
                ToolWithoutHolderMessage();
                return false;
            }

            return false;
        }

        /// <summary>
        /// Refreshes and clears filters, then imports a holder for each non-null selected tool, one
        /// dialog after another. A null tool array shows the tool-selection prompt.
        /// </summary>
        public override void GibbsMenu_Import_Click(object sender, EventArgs e)
        {
            UpdateTable();
            ManagerDataGridView.DeactivateFilters();

            Tool[] tools = Tool.GetSelectedToolsFromGibbs();
            if (tools != null)
            {
                foreach (Tool tool in tools)
                {
                    if (tool != null)
                        ImportHolder(tool);
                }
            }
            else MessageBox.Show(GetString(StringTypes.POPUP_MESSAGES, (int)PopupMessages.Inf_Tool_Select_Gibbs), GetString(StringTypes.POPUP_MESSAGES, (int)PopupMessages.Head_Info), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        /// <summary>
        /// Needs exactly one selected grid row and at least one selected tool. It loads that row's
        /// holder file from the holder folder, attaches it at the origin (0,0,0) to each non-null
        /// tool, then calls cleanup on the holder. Each failed check shows its own message.
        /// </summary>
        public override void GibbsMenu_Export_Click(object sender, EventArgs e)
        {
            if (ManagerDataGridView.SelectedRows.Count > 0)
            {
                if (JalnoVia.Managed.ManagedToolFunctions.GetNumberOfSelectedTools() > 0)
                {
                    Tool[] tools = Tool.GetSelectedToolsFromGibbs();
                    if (tools != null)
                    {
                        if (ManagerDataGridView.SelectedRows.Count == 1)
                        {
                            string fileName = ManagerDataGridView.SelectedRows[0].Cells["HolderFile"].Value.ToString();
                            string holderName = ManagerDataGridView.SelectedRows[0].Cells["Name"].Value.ToString();

                            Holder holder = new Holder();

                            holder.File = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.HolderPath) + @"\" + fileName;
                            holder.Name = holderName;
                            holder.toGibbs();

                            foreach (Tool tool in tools)
                            {
                                if (tool != null)
                                    holder.attachToTool(tool.GibbsIndexSelected, new JalnoVia.Drawing.Point3D(0, 0, 0));
                            }

                            holder.cleanup();
                        }
                        else
                            MessageBox.Show(GetString(StringTypes.POPUP_MESSAGES, (int)PopupMessages.Err_Holder_Count), GetString(StringTypes.POPUP_MESSAGES, (int)PopupMessages.Head_Error), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                        MessageBox.Show(GetString(StringTypes.POPUP_MESSAGES, (int)PopupMessages.Err_Tool_Read), GetString(StringTypes.POPUP_MESSAGES, (int)PopupMessages.Head_Error), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                    MessageBox.Show(GetString(StringTypes.POPUP_MESSAGES, (int)PopupMessages.Inf_Tool_Select_Gibbs), GetString(StringTypes.POPUP_MESSAGES, (int)PopupMessages.Head_Info), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
                MessageBox.Show(GetString(StringTypes.POPUP_MESSAGES, (int)PopupMessages.Inf_Select_Type).Replace("$TYPE", GetString(StringTypes.LABELS, LabelTypes.TYPES, (int)TypesLabels.Holder)), GetString(StringTypes.POPUP_MESSAGES, (int)PopupMessages.Head_Info), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Asks which rows to print, then which printer to use, and returns false if either dialog
        /// is not confirmed. Only after both does it set up DataGridPrintDocument and create the
        /// Printer that the page handler uses.
        /// </summary>
        private bool SetupPrinter()
        {
            // Printer options for page ranges, selection, file output, help and network are turned
            // off, so the dialog offers only printer choice and its settings.
            PrintDialog PrintDialog1 = new PrintDialog();
            PrintDialog1.UseEXDialog = true;
            PrintDialog1.AllowCurrentPage = false;
            PrintDialog1.AllowPrintToFile = false;
            PrintDialog1.AllowSelection = false;
            PrintDialog1.AllowSomePages = false;
            PrintDialog1.PrintToFile = false;
            PrintDialog1.ShowHelp = false;
            PrintDialog1.ShowNetwork = false;

            PrintSelectionDlg printMode = new PrintSelectionDlg();
            bool printSelectedRows;

            DialogResult dialogResult = printMode.ShowDialog();

            // Yes prints the selected rows, No prints all rows, and any other answer cancels printing
            // before the printer dialog opens.
            if (dialogResult == DialogResult.Yes)
                printSelectedRows = true;
            else if (dialogResult == DialogResult.No)
                printSelectedRows = false;
            else
                return false;

            if (PrintDialog1.ShowDialog() != DialogResult.OK)
                return false;

            // True only under a DEMO license; passed to the printer together with the company name
            // from the same license.
            bool test = LicenseFile.GetLicenseFile().LicenseType == LicenseFile.LicenseTypes.DEMO;

            DataGridPrintDocument.DocumentName = "Holder Report";
            DataGridPrintDocument.PrinterSettings = PrintDialog1.PrinterSettings;
            DataGridPrintDocument.DefaultPageSettings = PrintDialog1.PrinterSettings.DefaultPageSettings;
            // Margins are in hundredths of an inch: 60 left and right, 20 top, 50 bottom.
            DataGridPrintDocument.DefaultPageSettings.Margins = new Margins(60, 60, 20, 50);
            Printer = new DataGridViewPrinter(
                ManagerDataGridView, DataGridPrintDocument, false, true,// use default styles, vertical centering style
                Languages.GetString(StringTypes.BUTTONS, (int)Buttons.Holder), new Font("Tahoma", 18, FontStyle.Bold, GraphicsUnit.Point),
                Color.Black, LicenseFile.GetLicenseFile().Company, true, test, printSelectedRows
                );

            return true;
        }

        /// <summary>
        /// Draws the next page. The printer returns whether pages remain, and that value drives
        /// further PrintPage calls until it is false.
        /// </summary>
        protected override void DataGridPrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            e.HasMorePages = Printer.DrawDataGridView(e.Graphics);
        }

        /// <summary>
        /// Opens the edit dialog for the first selected row on a double click of a data cell; a
        /// header click has RowIndex -1 and is ignored.
        /// </summary>
        protected override void ManagerDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;

            if (ManagerDataGridView.SelectedRows.Count > 0)
            {
                // The column layout is saved before the dialog opens, so the UpdateTable after OK
                // rebinds with the current layout.
                ManagerDataGridView.SaveListAsXml(ColumnInfoManager.ColumnTypes.HOLDER);

                DataRow dr = ((DataRowView)ManagerDataGridView.SelectedRows[0].DataBoundItem).Row;

                HolderDialog dialog = new HolderDialog();

                dialog.Row = dr;
                dialog.NewHolder = false;

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // After an edit the group links are added again; links that already exist fail
                    // inside AddHolderToFavourites and are dropped.
                    AddHolderToFavourites(dr);

                    ManagerDataGridView_SelectionChanged(null, null);
                    UpdateTable();
                }
            }
            else MessageBox.Show(GetString(StringTypes.POPUP_MESSAGES, (int)PopupMessages.Inf_Select_Type).Replace("$TYPE", GetString(StringTypes.LABELS, LabelTypes.TYPES, (int)TypesLabels.Holder)), GetString(StringTypes.POPUP_MESSAGES, (int)PopupMessages.Head_Info), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: the grid's initialization is bracketed by BeginInit and EndInit, and
        /// layout is suspended while font scaling and the control name "HolderManagementControl"
        /// are set.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)this.ManagerDataGridView).BeginInit();
            this.SuspendLayout();
            // 
            // GroupManagementControl2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "HolderManagementControl";
            ((System.ComponentModel.ISupportInitialize)this.ManagerDataGridView).EndInit();
            this.ResumeLayout(false);

        }

    }
}
