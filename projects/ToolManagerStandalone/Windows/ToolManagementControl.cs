/*
 * Shows the Tools table of the shared SQLServerConnection data set in the inherited grid and
 * handles its menus: filtering by favourite group or by text, adding, copying and deleting tools,
 * CSV and XML export, printing, and moving tools and holders to and from JalnoVia. Every change is
 * first made to the in-memory tables (tools, mill shanks, holders and the tool-favourite junction,
 * where each new tool gets a link to favourite 0). UpdateTable then writes the changes, rebinds
 * the grid and reapplies either the text filter or the current favourite. LoadControl must bind
 * the grid before the other handlers run. The JalnoVia import and update and the tool dialog
 * follow UpdateTable with InitConnection and LoadControl(false), then restore the favourite
 * through favoritesMenu, which the first favourites selection event captures.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;

using JalnoVia.Managed;
using System.Collections.Generic;

using Microsoft.Win32;

using ToolManager.Database;
using ToolManager.MenuComponents;
using ToolManager.ExtraComponents;
using ToolManager.Tools;
using ToolManager.FileSystem;
using ToolManager.Product;
using ToolManager.Lang;
using ToolManager.Columns;
using bribeTix;
using Tables = ToolManager.Database.Tables;

namespace ToolManager.Windows
{
    using NLog;

    /// <summary>
    /// Overrides the grid, favourites, menu and print hooks of TableManagementControl for tools;
    /// ManagerDataGridView, CurrentFavoriteID, Printer, DataGridPrintDocument and groupNames come
    /// from that base class.
    /// </summary>
    public class ToolManagementControl : TableManagementControl
    {
        #region Constructor

        /// <summary>
        /// Shared by all instances; load and save failures in LoadControl and UpdateTable are
        /// logged here instead of being thrown to the caller.
        /// </summary>
        private static readonly NLog.ILogger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Chooses the form that ActionMenu_Add_Click opens: ToolDefFormStandalone when true,
        /// ToolDefForm in create mode otherwise.
        /// </summary>
        public bool Standalone { get; set; }

        #endregion

        #region Private Members

        /// <summary>
        /// Stays null until the first favourites selection event with a usable SideMenuControl
        /// sender. Until then LoadControl does not bind the favourites combo, and the import,
        /// update and dialog paths cannot restore the selected favourite.
        /// </summary>
        ToolManager.MenuComponents.SideMenuControl favoritesMenu = null;

        /// <summary>
        /// The last text filter passed to FilterString. While it is non-empty, UpdateTable
        /// reapplies it instead of the favourite filter, and FilterTable never clears it.
        /// </summary>
        private string currentFilter = "";

        /// <summary>
        /// Set at the end of the first successful DataBindingComplete, so the column setup in that
        /// handler runs once for each control instance.
        /// </summary>
        private bool dataBindingComplete;

        public ToolManagementControl()
        {
            // Wires the DataBindingComplete and Load handlers; the grid stays unbound until
            // LoadControl runs.
            InitializeComponent();
        }

        private void ToolManagementControl_Load(object sender, EventArgs e)
        {
        }
        #endregion


        #region Public Members

        /// <summary>
        /// Binds the grid to a new view of the Tools table, styles the columns, sets the header
        /// text and rebinds the favourites combo and context menu. Any exception is logged and,
        /// only when showErrorMessage is true, shown as a database compatibility error for the Tool
        /// type; the reload paths after JalnoVia actions pass false.
        /// </summary>
        public override void LoadControl(bool showErrorMessage)
        {
            try
            {
                // Layout stays suspended while the data source, sort and column info change, and
                // it resumes only after LoadColumnInfo.
                ManagerDataGridView.SuspendLayout();
                ManagerDataGridView.Data = new DataView(SQLServerConnection.Connection.MyDataSet.Tables[Tables.Tools.TableName]);

                // Rows appear in primary-key order until the user sorts a column.
                ManagerDataGridView.SortString = PrimaryKey;
                ManagerDataGridView.Refresh();

                // The same barcode styling and StandardTool sort mode are also applied in the
                // DataBindingComplete handler.
                if (ManagerDataGridView.Columns.Contains("Barcode"))
                {
                    DataGridViewCell cell = new DataGridViewTextBoxCell();
                    cell.Style.Font = new Font("Free 3 of 9 Extended", 32, FontStyle.Regular);
                    this.ManagerDataGridView.Columns["Barcode"].DefaultCellStyle = cell.Style;
                }

                if (ManagerDataGridView.Columns.Contains("StandardTool"))
                    ManagerDataGridView.Columns["StandardTool"].SortMode = DataGridViewColumnSortMode.Automatic;

                // Matches SaveColumnLayout in UpdateTable, which stores the layout under the same
                // TOOL column type.
                ManagerDataGridView.LoadColumnInfo(ColumnInfoManager.ColumnTypes.TOOL);

                ManagerDataGridView.ResumeLayout();
                ManagerDataGridView.PerformLayout();

                TopPanel.Text1 = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOLMANAGER, (int)Languages.ToolManagerLabels.Tool_Mng);
                TopPanel.Text2 = "";

                // The combo is rebound on every load. The reload paths read the favourite before
                // calling LoadControl and set it again afterwards.
                if (favoritesMenu != null)
                {
                    favoritesMenu.FavoritesComboBoxDataSource = FavoriteDataSource;
                    favoritesMenu.FavoritesComboBoxDisplayMember = FavoriteDisplayMember;
                    favoritesMenu.FavoritesComboBoxValueMember = FavoriteValueMember;
                }

                // Rebuilt on each load and on each UpdateTable, so the context menu follows the
                // favourites table.
                LoadFavoritesForContextMenu();
            }
            catch (Exception ex)
            {
                _logger.Error(ex);

                if (showErrorMessage)
                {
                    // In the first localised message, $TYPE is replaced by the localised Tool
                    // label, and the second message follows on a new line.
                    MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_DB_Compatibility_Type_1).Replace("$TYPE", Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Tool)) + 
                                    "\r\n" + Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_DB_Compatibility_Type_2),
                                    Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error),
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Writes pending changes, stores the column layout, rebinds the grid to a new view and
        /// reapplies the active filter. Exceptions are only logged, so a caller cannot tell a
        /// failed save from a good one.
        /// </summary>
        public override void UpdateTable()
        {
            try
            {
                // The pending tool and group rows are written first: this is the save that
                // MainWindow calls on every view change and on Close, and the tool forms on update.
                SQLServerConnection.Connection.UpdateAll();
                SaveColumnLayout(ColumnInfoManager.ColumnTypes.TOOL);

                // The new DataView is built without a row filter, so one of the two filters is set
                // again below.
                ManagerDataGridView.Update(new DataView(SQLServerConnection.Connection.MyDataSet.Tables[Tables.Tools.TableName]), ColumnInfoManager.ColumnTypes.TOOL);

                LoadFavoritesForContextMenu();

                // A text filter takes precedence: with currentFilter set to "abc", the favourite
                // selection is not applied here.
                if (!string.IsNullOrEmpty(currentFilter))
                {
                    FilterString(currentFilter);
                }
                else
                {
                    FilterTable(CurrentFavoriteID);
                }
            }
            catch (System.Exception ex)
            {
                _logger.Error(string.Format("UpdateTable() error = {0}", ex));
            }
        }

        /// <summary>
        /// Shows only the tools linked to favourite filterId through the junction table by building
        /// an IN list of their ids. Each guard logs a warning and returns, and the grid keeps its
        /// current filter.
        /// </summary>
        public override void FilterTable(int filterId)
        {
            if (FavoriteJunctionDataSource == null)
            {
                _logger.Warn("FavoriteJunctionDataSource is null.");
                return;
            }

            if (ManagerDataGridView == null)
            {
                _logger.Warn("ManagerDataGridView is null.");
                return;
            }

            if (string.IsNullOrEmpty(PrimaryKey))
            {
                _logger.Warn("PrimaryKey is null or empty.");
                return;
            }

            // filterId is an int, so the select expression needs no quoting.
            DataRow[] rows = FavoriteJunctionDataSource.Select("ToolFavoriteID = " + filterId.ToString());
            StringBuilder sb = new StringBuilder();

            // Junction rows for tools 3, 7 and 12 give "ToolID IN (3,7,12)". The column name is
            // written literally, but the ids are read through PrimaryKey.
            if (rows.Length >= 1)
            {
                sb.Append("ToolID IN (");

                for (int i = 0; i < rows.Length; i++)
                {
                    sb.Append(rows[i][PrimaryKey].ToString());
                    if (i + 1 < rows.Length)
                    {
                        sb.Append(",");
                    }
                }

                sb.Append(")");
            }
            else
            {
                // A favourite with no linked tools therefore shows no rows, unless some tool has
                // the id -999.
                sb.Append("ToolID = -999");
            }

            ManagerDataGridView.FilterString = sb.ToString();
        }

        /// <summary>
        /// Stores the text filter for later UpdateTable calls; passing "" hands UpdateTable back to
        /// the favourite filter.
        /// </summary>
        public override void FilterString(string filterString)
        {
            currentFilter = filterString;
            ManagerDataGridView.FilterString = filterString;
        }

        #endregion

        #region Favorites

        public override string FavoriteDisplayMember
        {
            get { return "Name"; }
        }

        public override string FavoriteValueMember
        {
            get { return FavoritePrimaryKey; }
        }

        /// <summary>
        /// Each data source getter looks its table up by name in the shared data set on every call,
        /// so it returns null when the set has no such table; FilterTable and CheckForDuplicates
        /// check for that.
        /// </summary>
        public override DataTable FavoriteDataSource
        {
            get { return SQLServerConnection.Connection.MyDataSet.Tables[Tables.ToolFavorites.TableName]; }
        }

        public override DataTable FavoriteJunctionDataSource
        {
            get { return SQLServerConnection.Connection.MyDataSet.Tables[Tables.ToolsToolFavorites.TableName]; }
        }

        public override string PrimaryKey
        {
            get { return Tables.Tools.PrimaryKey; }
        }

        public override string FavoritePrimaryKey
        {
            get { return Tables.ToolFavorites.PrimaryKey; }
        }

        #endregion

        #region Protected Members

        public override DataTable ControlDataSource
        {
            get { return SQLServerConnection.Connection.MyDataSet.Tables[Tables.Tools.TableName]; }
        }

        /// <summary>
        /// The id of the first entry in SelectedRows, or -1 when nothing is selected. With several
        /// rows selected, the order of that collection decides which id is returned.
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


        #region TopMenu Events

        /// <summary>
        /// The preview opens only after SetupPrinter has built Printer;
        /// DataGridPrintDocument_PrintPage draws each page.
        /// </summary>
        public override void TopMenu_Print_Click(object sender, EventArgs e)
        {
            if (SetupPrinter())
            {
                PrintPreviewDialog ppd = new PrintPreviewDialog();
                ppd.ClientSize = new Size(800, 600);
                ppd.Document = DataGridPrintDocument;
                ppd.ShowDialog();
            }
        }

        #endregion

        #region ImportExportMenu Events

        /// <summary>
        /// Writes CSV, XML or the tool list for the third filter entry, chosen by the 1-based
        /// FilterIndex of the save dialog. The CSV and XML branches ask whether to export only the
        /// selected rows. The third branch always sends the selected rows, or null when none are
        /// selected.
        /// </summary>
        public override void ImportExportMenu_Export_Click(object sender, EventArgs e)
        {
            bool onlySelectedRows;

            var save = new SaveFileDialog();
            // Entries 2 and 3 both use *.xml, so only FilterIndex tells them apart.
            save.Filter = "CSV File (*.csv)|*.csv|XML File (*.xml)|*.xml|Eureka TOOLDB File (*.xml)|*.xml";
            save.FilterIndex = 1;

            if (save.ShowDialog() == DialogResult.OK)
            {
                if (save.FilterIndex == 1)
                {
                    var exportSelectionDialog = new ExportSelectionDlg();

                    DialogResult exportSelected = exportSelectionDialog.ShowDialog();

                    // Yes (Export selected) means selected rows only, No (Export all) means all
                    // rows, and any other result cancels. onlySelectedRows is passed as exportSelected.
                    if (exportSelected == DialogResult.Yes)
                        onlySelectedRows = true;
                    else if (exportSelected == DialogResult.No)
                        onlySelectedRows = false;
                    else
                        return;

                    ExportToCsv(save.FileName, this.ManagerDataGridView, onlySelectedRows);
                }
                else if (save.FilterIndex == 2)
                {
                    // The question is built from three localised lines; Yes, No and Cancel map the
                    // same way as in the CSV branch.
                    DialogResult exportSelectedTools = MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Export_Lines_1) + "\r" + "\r\n" +
                                                                  Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Export_Lines_2) + "\r\n" +
                                                                  Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Export_Lines_3),
                                                                  Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Export),
                                                                  MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                    if (exportSelectedTools == DialogResult.Yes)
                        onlySelectedRows = true;
                    else if (exportSelectedTools == DialogResult.No)
                        onlySelectedRows = false;
                    else
                        return;

                    // The XML exporter receives the folder and the file name as separate
                    // arguments.
                    Export.XML.ExportToFile(System.IO.Path.GetDirectoryName(save.FileName), System.IO.Path.GetFileName(save.FileName), this.ManagerDataGridView, onlySelectedRows);

                }
                if (save.FilterIndex == 3)
                {
                    // With no selected rows the list stays null, so CreateToolList receives null
                    // rather than an empty array.
                    object[] toolIDList = null;

                    int numSelectedRows = this.ManagerDataGridView.SelectedRows.Count;
                    if (numSelectedRows > 0)
                    {
                        toolIDList = new object[numSelectedRows];

                        for (int i = 0; i < numSelectedRows; i++)
                        {
                            // The ids are passed as strings read from the grid cells.
                            toolIDList[i] = this.ManagerDataGridView.SelectedRows[i].Cells[PrimaryKey].Value.ToString();
                        }
                    }
                    SELNEZO.Roboris.Eureka.CreateToolList(ToolManager.Database.SQLServerConnection.Connection,
                        System.IO.Path.GetDirectoryName(save.FileName), System.IO.Path.GetFileName(save.FileName), toolIDList);
                }
            }
        }

        /// <summary>
        /// Writes a semicolon-separated UTF-8 file: one header line with every grid column header,
        /// then one line per row, with each field in double quotes. An existing file at filePath is
        /// overwritten.
        /// </summary>
        public void ExportToCsv(string filePath, DataGridView gridView, bool exportSelected)
        {
            using (var writer = new StreamWriter(filePath))
            {
                // All columns are written, hidden ones included, in collection order rather than
                // display order.
                var columns = gridView.Columns.Cast<DataGridViewColumn>();

                writer.WriteLine(string.Join(";", columns.Select(col => "\"" + col.HeaderText + "\"")));

                foreach (DataGridViewRow row in gridView.Rows)
                {
                    if (exportSelected && !row.Selected)
                        continue;

                    var cells = row.Cells.Cast<DataGridViewCell>().Select(cell =>
                    {
                        // A null cell becomes "", and tabs and line breaks become spaces, so each
                        // record stays on one line. Quotes are doubled, so the value a"b is
                        // written as "a""b".
                        string val = cell.Value?.ToString()??"";

                        val = val.Replace("\t", " ");
                        val = val.Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ");
                        val = val.Replace("\"", "\"\"");
                        val = "\"" + val + "\"";

                        return val;
                    });

                    writer.WriteLine(string.Join(";", cells));
                }
            }
        }

        #endregion

        #region FavoritesControl Events

        /// <summary>
        /// Clears the grid filter before the modal favourites dialog opens; UpdateTable then writes
        /// the changes and reapplies the text or favourite filter.
        /// </summary>
        public override void FavoritesControl_Add_Click(object sender, System.EventArgs e)
        {
            ManagerDataGridView.FilterString = "";

            new FavoriteManagementWindow()
            {
                FavoriteTableName = Tables.ToolFavorites.TableName,
                FavoriteIdField = Tables.ToolFavorites.PrimaryKey,

                JunctionTableName = Tables.ToolsToolFavorites.TableName,

                TableIdField = Tables.Tools.PrimaryKey,
                TableName = Tables.Tools.TableName,

                NameColumnText = "Tools",
                CommentColumnText = "Notes"
            }.ShowDialog();

            UpdateTable();
        }

        public override void FavoritesControl_Favorites_SelectedValueChanged(object sender, EventArgs e)
        {
            ToolManager.MenuComponents.SideMenuControl favoritesControl = sender as ToolManager.MenuComponents.SideMenuControl;

            // Nothing happens until a SideMenuControl sender is seen. Before favoritesMenu is
            // captured, a sender whose selected value is null or still a DataRowView is ignored.
            if (favoritesControl == null && this.favoritesMenu == null)
                return;

            if (favoritesControl != null)
            {
                if (favoritesControl.FavoritesComboBoxSelectedValue == null && this.favoritesMenu == null)
                    return;

                if (favoritesControl.FavoritesComboBoxSelectedValue is DataRowView && this.favoritesMenu == null)
                    return;
            }

            // The first usable sender is kept for later rebinding and favourite restore; later
            // events from other senders never replace it.
            if (this.favoritesMenu == null)
                this.favoritesMenu = favoritesControl;

            // Only an int selected value is taken as a favourite id. Any other value or sender is
            // ignored.
            if (!(favoritesControl?.FavoritesComboBoxSelectedValue is int favoriteId))
                return;
            // CurrentFavoriteID is also read by UpdateTable, the duplicate and import handlers and
            // printing.
            CurrentFavoriteID = favoriteId;

            FilterTable(CurrentFavoriteID);
        }

        #endregion

        #region ActionMenu Events

        /// <summary>
        /// Starts a new tool with the class and type of the selected row, opens the tool form
        /// without waiting for it, and at once adds the new row to the Tools table and links it to
        /// favourite 0. Any exception is shown in full in a message box.
        /// </summary>
        public override void ActionMenu_Add_Click(object sender, EventArgs e)
        {
            try
            {
                // If nothing is selected, the first row is selected, so only an empty grid makes
                // the user pick a row.
                if (ManagerDataGridView.SelectedRows.Count == 0 && ManagerDataGridView.Rows.Count > 0)
                {
                    ManagerDataGridView.Rows[0].Selected = true;
                }

                if (ManagerDataGridView.SelectedRows.Count == 0)
                {
                    MessageBox.Show("Please select a tool in the grid before adding a new one.");
                    return;
                }

                DataGridViewRow row = ManagerDataGridView.SelectedRows[0];


                string typeResult = row.Cells["ToolTypeId"].Value.ToString();
                string classResult = row.Cells["ToolClassId"].Value.ToString();

                // The type and class ids come from the grid cells as text; an empty cell makes
                // int.Parse throw, and the catch reports it.
                int selectedToolTypeId = int.Parse(typeResult);
                int selectedToolClassIdId = int.Parse(classResult);

                // The class id picks the Tool subclass; the type id is cast directly to ToolTypes.
                Tool newtool = Tool.CreateToolByToolClassId(selectedToolClassIdId);
                newtool.ToolType = (ToolManager.Tools.ToolTypes)selectedToolTypeId;
                // The new tool takes a stored copy of the shank of the tool it copies (a shank 0
                // need not exist), a shank row of its own.
                if (newtool is MillTool millTool) millTool.MillToolShankID = RowFunctions.CopyShank(row.Cells["MillToolShankID"].Value);
                if (newtool is ProbeTool probeTool) probeTool.ProbeToolShankID = RowFunctions.CopyShank(row.Cells["ProbeToolShankID"].Value);

                // ToDataRow fills a row created by the Tools table. The key that row holds is read
                // below for the standalone form and for the junction row.
                DataRow dr = newtool.ToDataRow(SQLServerConnection.Connection.MyDataSet.Tables[Tables.Tools.TableName].NewRow());

                if (Standalone)
                {
                    ToolDefFormStandalone toolDefForm = new ToolDefFormStandalone(false);
                    toolDefForm.UpdateButtonClicked += new EventHandler(ToolDefForm_UpdateButtonClicked);
                    toolDefForm.TMiQToolID = 0;
                    toolDefForm.ToolTypeID = selectedToolTypeId;
                    toolDefForm.ToolClassID = selectedToolClassIdId;
                    toolDefForm.Row = dr;
                    toolDefForm.NewTool = true;
                    toolDefForm.MillToolShankID = 0;
                    // The stock shown and changed is this tool's: none until it is stored.
                    toolDefForm.ToolId = Convert.ToInt32(dr[PrimaryKey]);

                    // Show does not block, so the row is added to the table below while the form
                    // is still open. The form's update button reaches UpdateTable through
                    // ToolDefForm_UpdateButtonClicked.
                    toolDefForm.Show();
                }
                else
                {
                    ToolDefForm toolDefForm = new ToolDefForm(ToolFormMode.CreateNew);
                    toolDefForm.UpdateButtonClicked += new EventHandler(ToolDefForm_UpdateButtonClicked);
                    toolDefForm.TMiQToolID = 0;
                    toolDefForm.ToolTypeID = selectedToolTypeId;
                    toolDefForm.ToolClassID = selectedToolClassIdId;
                    toolDefForm.Row = dr;
                    toolDefForm.NewTool = true;
                    toolDefForm.MillToolShankID = 0;
                
                    toolDefForm.Show();
                }

                // A row with no Created value gets both timestamps; a row that already has one
                // gets only Modified.
                if (dr["Created"].ToString() == "")
                {
                    dr["Created"] = DateTime.Now;
                    dr["Modified"] = DateTime.Now;
                }
                else
                {
                    dr["Modified"] = DateTime.Now;
                }

                // After this Add the row belongs to the Tools table. Nothing here writes it to the
                // database; that waits for the next UpdateTable.
                SQLServerConnection.Connection.MyDataSet.Tables["Tools"].Rows.Add(dr);

                // Like a copy, the new tool is linked to favourite 0, the list of all tools.
                DataRow junctionRow = this.FavoriteJunctionDataSource.NewRow();
                junctionRow[FavoritePrimaryKey] = 0;
                junctionRow[PrimaryKey] = dr[PrimaryKey];
                this.FavoriteJunctionDataSource.Rows.Add(junctionRow);
            }
            catch (Exception eee)
            {
                MessageBox.Show(eee.ToString());
            }
        }



        /// <summary>
        /// Deletes each selected tool after a confirmation for that row, or without asking once the
        /// dialog's delete-all option is chosen, then saves through UpdateTable.
        /// </summary>
        public override void ActionMenu_Delete_Click(object sender, EventArgs e)
        {
            // count drops by one per row, so MultipleDelete is true for every dialog except the
            // last row's. With three rows selected, the first two dialogs offer the
            // multiple-delete choice.
            int count = ManagerDataGridView.SelectedRows.Count;

            if (count > 0)
            {
                bool deleteAll = false;

                foreach (DataGridViewRow row in ManagerDataGridView.SelectedRows)
                {
                    bool delete = false;

                    if (!deleteAll)
                    {
                        DeleteDialog deleteDlg = new DeleteDialog();
                        deleteDlg.Type = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Tool);
                        deleteDlg.Info = new object[] { row.Cells["Name"].Value, row.Cells["Notes"].Value };

                        // A null Picture cell leaves the path ending in the folder separator.
                        // File.Exists reports that as missing, so no image is shown.
                        string imageFile = ToolManagerFolder.FolderPath(FileSystem.ToolManagerFolder.FolderType.PicturePath) + "\\" + row.Cells["Picture"].Value?.ToString();

                        if (File.Exists(imageFile))
                        {
                            deleteDlg.ItemImage = Image.FromFile(imageFile);
                        }

                        deleteDlg.MultipleDelete = count > 1;
                        DialogResult dlgResult = deleteDlg.ShowDialog();

                        // Abort, Retry and Ignore skip only this row, and any result not listed
                        // also skips it. OK deletes the row and may switch on delete-all for the
                        // rest.
                        switch (dlgResult)
                        {
                            case DialogResult.Abort:
                            case DialogResult.Retry:
                            case DialogResult.Ignore:
                                break;

                            case DialogResult.OK:
                                deleteAll = deleteDlg.DeleteAll;
                                delete = true;
                                break;

                            // Cancel returns at once without calling UpdateTable, so tools already
                            // deleted in this loop stay deleted in the data set but are not
                            // written by this call.
                            case DialogResult.Cancel:
                                return;
                        }
                    }
                    else
                    {
                        delete = true;
                    }

                    if (delete)
                    {
                        int id = Convert.ToInt32(row.Cells[PrimaryKey].Value);
                        // DeleteByToolID works on the data set; the UpdateTable call after the
                        // loop writes the pending changes.
                        Tables.Tools.DeleteByToolID(SQLServerConnection.Connection.MyDataSet, id);
                    }

                    count--;
                }
                UpdateTable();
            }
            else
            {
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Select_Type).Replace("$TYPE", Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Tool)), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Info),
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Copies each selected tool, with its own copy of any mill shank. Each copy is named with
        /// "_" plus the localised Duplicate text and linked to favourite 0 and to the current
        /// favourite.
        /// </summary>
        public override void ActionMenu_Duplicate_Click(object sender, EventArgs e)
        {
            if (ManagerDataGridView.SelectedRows.Count > 0)
            {
                DataView toolsDataView = new DataView(SQLServerConnection.Connection.MyDataSet.Tables[Tables.Tools.TableName]);
                DataView shanksDataView = new DataView(SQLServerConnection.Connection.MyDataSet.Tables[Tables.MillToolShanks.TableName]);

                toolsDataView.Sort = PrimaryKey;
                shanksDataView.Sort = "MillToolShankID";

                // The ids are copied out before any row is added to the table the grid is bound
                // to.
                int[] selectedToolIDs = new int[ManagerDataGridView.SelectedRows.Count];

                for (int i = 0; i < ManagerDataGridView.SelectedRows.Count; ++i)
                {
                    selectedToolIDs[i] = System.Convert.ToInt32(ManagerDataGridView.SelectedRows[i].Cells[PrimaryKey].Value);
                }
                foreach (int selectedToolId in selectedToolIDs)
                {
                    // Rows are found by key in a view sorted on that key, which Find requires.
                    DataRowView row = toolsDataView[toolsDataView.Find(selectedToolId)];

                    string shankId = row.Row["MillToolShankID"].ToString();

                    if (shankId != "")
                    {
                        DataRowView shankToDuplicate = shanksDataView[shanksDataView.Find(Convert.ToInt32(shankId))];
                        DataRow rowToAdd = SQLServerConnection.Connection.MyDataSet.Tables[Tables.MillToolShanks.TableName].NewRow();

                        // The key the new row got from NewRow is saved, the ItemArray copy
                        // overwrites every column, and then the key is put back, so the copy does
                        // not reuse the original's id.
                        int key = Convert.ToInt32(rowToAdd["MillToolShankID"].ToString());

                        rowToAdd.ItemArray = shankToDuplicate.Row.ItemArray;
                        rowToAdd["MillToolShankID"] = key;

                        SQLServerConnection.Connection.MyDataSet.Tables[Tables.MillToolShanks.TableName].Rows.Add(rowToAdd);

                        // The shank is written at once, and its id is read back after that call,
                        // so the tool points at whatever id the shank row holds after the insert.
                        SQLServerConnection.Connection.InsertMillToolShanks();

                        shankId = rowToAdd["MillToolShankID"].ToString();
                    }

                    DataRow rowToDuplicate = SQLServerConnection.Connection.MyDataSet.Tables[Tables.Tools.TableName].NewRow();
                    // Same key pattern as for the shank: if NewRow gives key 58, the copy of tool
                    // 12's values keeps 58.
                    int originalKey = Convert.ToInt32(rowToDuplicate[PrimaryKey].ToString());

                    rowToDuplicate.ItemArray = row.Row.ItemArray;
                    rowToDuplicate[PrimaryKey] = originalKey;
                    if (shankId != "") rowToDuplicate["MillToolShankID"] = shankId;
                    rowToDuplicate["Name"] = row["Name"]?.ToString() + "_" + Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Duplicate);

                    // A copy counts as new: Created is set to now and Modified is cleared.
                    rowToDuplicate["Created"] = DateTime.Now;
                    rowToDuplicate["Modified"] = DBNull.Value;

                    SQLServerConnection.Connection.MyDataSet.Tables[Tables.Tools.TableName].Rows.Add(rowToDuplicate);

                    DataRow junctionRow = this.FavoriteJunctionDataSource.NewRow();

                    // The favourite id is written as the string "0", and the column converts it.
                    junctionRow[FavoritePrimaryKey] = Convert.ToString(0);
                    junctionRow[PrimaryKey] = rowToDuplicate[PrimaryKey];

                    this.FavoriteJunctionDataSource.Rows.Add(junctionRow);

                    // Favourite 0 is always linked. The current favourite is linked too when it is
                    // not 0, so the copy shows in the group being viewed.
                    if (this.CurrentFavoriteID != 0)
                    {
                        DataRow junctionRow2 = this.FavoriteJunctionDataSource.NewRow();

                        junctionRow2[FavoritePrimaryKey] = Convert.ToString(this.CurrentFavoriteID);
                        junctionRow2[PrimaryKey] = rowToDuplicate[PrimaryKey];

                        this.FavoriteJunctionDataSource.Rows.Add(junctionRow2);
                    }
                }

                UpdateTable();
            }
            else
            {
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Select_Type).Replace("$TYPE", Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Tool)), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Info),
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }


        #endregion

        #region GibbsMenu Events

        /// <summary>
        /// Imports the tools selected in JalnoVia one at a time. Each one gets the tool dialog
        /// until the user picks add all, and a cancelled tool is skipped. Afterwards, exact
        /// duplicates of loaded tools are dropped, the connection is reinitialised, the control is
        /// reloaded and the favourite selection is restored.
        /// </summary>
        public override void GibbsMenu_Import_Click(object sender, EventArgs e)
        {
            int importToFavorite;
            // When JalnoVia has no selected tool, only the tail from CheckForDuplicates onward
            // runs.
            if (ManagedToolFunctions.GetNumberOfSelectedTools() > 0)
            {
                Tool[] selectedTools = Tool.GetSelectedToolsFromGibbs();

                if (selectedTools != null)
                {
                    bool addAll = false;
                    int favoriteID = -1;

                    foreach (Tool selectedTool in selectedTools)
                    {
                        if (selectedTool != null)
                        {
                            ToolDialog toolProperties = new ToolDialog();
                            toolProperties.NewTool = false;
                            toolProperties.ImportedTool = true;

                            // GetRandomFileName returns a name with a three-character extension,
                            // so the last four characters are replaced: a random name ending in
                            // .q1w ends in .bmp instead.
                            string tempImagePath = System.IO.Path.GetTempPath() + System.IO.Path.GetRandomFileName();

                            if (System.IO.Path.HasExtension(tempImagePath))
                                tempImagePath = tempImagePath.Remove(tempImagePath.Length - 4) + ".bmp";
                            else
                                tempImagePath += ".bmp";

                            // The tool is rendered to the temp file. If rendering fails, the
                            // dialog gets an empty image path.
                            if (ManagedToolFunctions.RenderTool(selectedTool.Cell, tempImagePath))
                                toolProperties.GibbsImagePath = tempImagePath;
                            else
                                toolProperties.GibbsImagePath = "";

                            DataRow row = selectedTool.ToDataRow(SQLServerConnection.Connection.MyDataSet.Tables[Tables.Tools.TableName].NewRow());

                            toolProperties.Row = row;
                            // MultipleToolsAdded tells the dialog that more tools are being
                            // imported; CurrentFavoriteID is its preselected favourite.
                            toolProperties.MultipleToolsAdded = selectedTools.Length > 1;
                            toolProperties.FavoriteID = CurrentFavoriteID;

                            if (!addAll)
                            {
                                // A cancelled tool is not added, and any mill shank its row points
                                // at is deleted from the data set so it is not left without a
                                // tool.
                                if (toolProperties.ShowDialog() != DialogResult.OK)
                                {
                                    if (row["MillToolShankID"].ToString() != "")
                                        Tables.MillToolShanks.DeleteByMillToolShankID(SQLServerConnection.Connection.MyDataSet, Convert.ToInt32(row["MillToolShankID"].ToString()));

                                    continue;
                                }

                                // AddAll and the favourite are read only from dialogs that were
                                // shown, so tools added under add-all use the favourite of the
                                // last accepted dialog.
                                addAll = toolProperties.AddAll;
                                favoriteID = toolProperties.FavoriteID;
                            }
                            else toolProperties.PopulateRow();

                            // Only tools whose holder type marks a custom holder take a holder
                            // from JalnoVia. A holder id of 0 means none was imported, and the
                            // tool keeps its holder fields.
                            if(HasCustomToolHolder(row))
                            {
                                int holderId = ImportHolder(selectedTool);
                                if(holderId != 0)
                                {
                                    row["HolderID"] = holderId;
                                    row["ToolHolderTypeID"] = "4";
                                }
                            }

                            if (row["Created"].ToString() == "")
                            {
                                row["Created"] = DateTime.Now;
                            }
                            else
                            {
                                row["Modified"] = DateTime.Now;
                            }

                            // The tool row is added before the junction rows that reference its
                            // key.
                            SQLServerConnection.Connection.MyDataSet.Tables[Tables.Tools.TableName].Rows.Add(row);

                            DataRow junctionRow = FavoriteJunctionDataSource.NewRow();
                            junctionRow[FavoritePrimaryKey] = Convert.ToString(0);
                            junctionRow[PrimaryKey] = row[PrimaryKey];

                            // Favourite 0 is always linked; a chosen favourite above 0 gets a
                            // second link.
                            if (favoriteID > 0)
                            {
                                DataRow junctionRow2 = FavoriteJunctionDataSource.NewRow();
                                junctionRow2[FavoritePrimaryKey] = Convert.ToString(favoriteID);
                                junctionRow2[PrimaryKey] = row[PrimaryKey];
                                FavoriteJunctionDataSource.Rows.Add(junctionRow2);
                            }

                            FavoriteJunctionDataSource.Rows.Add(junctionRow);

                            // The base selection handler runs after each imported tool, with null
                            // sender and arguments.
                            ManagerDataGridView_SelectionChanged(null, null);
                        }
                    }
                }
                // Selects the last grid row and scrolls to it: with 25 rows, the 25th row is
                // selected and row index 24 becomes the first one shown.
                int rowNumber = 0;
                int cnt = this.ManagerDataGridView.RowCount;
                foreach (DataGridViewRow r in this.ManagerDataGridView.Rows)
                {
                    rowNumber++;
                    if (rowNumber == cnt)
                    {
                        r.Selected = true;
                        this.ManagerDataGridView.FirstDisplayedScrollingRowIndex = rowNumber - 1;
                    }
                }
            }

            // The favourite is saved before LoadControl rebinds the favourites combo, and it is
            // set on favoritesMenu again afterwards.
            importToFavorite = this.CurrentFavoriteID;
            // Duplicates are removed while the imported rows are still in the Added state, before
            // UpdateTable writes them. InitConnection and LoadControl then rebuild the grid on the
            // reinitialised connection.
            CheckForDuplicates();
            UpdateTable();
            ToolManager.Database.SQLServerConnection.InitConnection();
            
            this.LoadControl(false);
            if (favoritesMenu != null)
                favoritesMenu.FavoritesComboBoxSelectedValue = importToFavorite;
        }

        /// <summary>
        /// Class "0" with MillToolHolderTypeID "1", or class "1" with LatheToolHolderTypeID "3",
        /// counts as a custom holder; every other class returns false. GibbsMenu_Export_Click
        /// applies the same pair of tests.
        /// </summary>
        private bool HasCustomToolHolder(DataRow row)
        {
            if (row["ToolClassID"].ToString() == "0")
                return row["MillToolHolderTypeID"].ToString() == "1";
            else if (row["ToolClassID"].ToString() == "1")
                return row["LatheToolHolderTypeID"].ToString() == "3";
            return false;
        }

        /// <summary>
        /// Creates a holder row named after the tool, links it to holder favourite 0 and points the
        /// tool row at it with holder type "4". Nothing happens when JalnoVia does not support the
        /// holder at gibbsId.
        /// </summary>
        private void ImportCustomToolHolder(DataRow row, int gibbsId, string toolName, string imagePath)
        {
            JalnoVia.Holders.Holder holder = new JalnoVia.Holders.Holder();
            if(holder.supportedToolHolder(gibbsId))
            {
                // Add Holder in table
                DataRow holderRow = SQLServerConnection.Connection.MyDataSet.Tables[Tables.Holders.TableName].NewRow();
                holderRow["Name"] = toolName + "_holder";

                string fileName = toolName + "_holder.x_t";
                // Inserts _1, _2 and so on after the tool name until File.Exists no longer finds
                // the bare file name: Drill_holder.x_t, then Drill_1_holder.x_t.
                int n = 1;
                while (File.Exists(fileName))
                {
                    fileName = toolName + "_" + n + "_holder.x_t";
                    n++;
                }

                holderRow["HolderFile"] = fileName;
                holderRow["HolderClassID"] = 0;
                holderRow["Notes"] = "";
                holderRow["Picture"] = imagePath;

                // Export Holder to HolderFolderPath
                holder.File = ToolManagerFolder.FolderPath(FileSystem.ToolManagerFolder.FolderType.HolderPath) + "\\" + fileName;
                string tmpName = Path.GetRandomFileName();
                string tempHolderPath = ToolManagerFolder.FolderPath(FileSystem.ToolManagerFolder.FolderType.TempPath) + "\\" + tmpName;
                holder.fromGibbs(gibbsId, tempHolderPath);

                if (holderRow["Created"].ToString() == "")
                    holderRow["Created"] = DateTime.Now;
                else
                    holderRow["Modified"] = DateTime.Now;

                SQLServerConnection.Connection.MyDataSet.Tables[Tables.Holders.TableName].Rows.Add(holderRow);

                DataRow holderJunctionRow = SQLServerConnection.Connection.MyDataSet.Tables[Tables.HoldersHolderFavorites.TableName].NewRow();
                holderJunctionRow[Tables.HolderFavorites.PrimaryKey] = Convert.ToString(0);
                holderJunctionRow[Tables.Holders.PrimaryKey] = holderRow[Tables.Holders.PrimaryKey];

                SQLServerConnection.Connection.MyDataSet.Tables[Tables.HoldersHolderFavorites.TableName].Rows.Add(holderJunctionRow);

                // Holders are written at once, so the HolderID copied into the tool row below is
                // the one the holder row holds after that insert.
                SQLServerConnection.Connection.InsertHolders();

                row["HolderID"] = holderRow[Tables.Holders.PrimaryKey];
                row["ToolHolderTypeID"] = "4";
            }
        }

        /// <summary>
        /// Sends the selected tools to JalnoVia in the order DataRowCompare gives. Tools with
        /// UseGibbsToolId go after the last tool. A GibbsToolId of 0 stops the export and opens the
        /// tool's dialog. A taken position goes through the conflict dialog, and any other tool
        /// goes to its own GibbsToolId. Tools already sent stay in JalnoVia when the export stops.
        /// </summary>
        public override void GibbsMenu_Export_Click(object sender, EventArgs e)
        {
            var selectedGridRows = new List<DataGridViewRow>();

            foreach (DataGridViewRow row in ManagerDataGridView.SelectedRows)
            {
                selectedGridRows.Add(row);
            }

            // DataRowCompare sets the order in which the selected rows are sent; the grid's
            // selection order is not used.
            selectedGridRows.Sort(new DataRowCompare());

            // Passed to ToolPositionUsed by ref, so the replace warning is asked at most once per
            // export.
            bool showWarning = true;

            foreach (DataGridViewRow dgRow in selectedGridRows)
            {
                DataRow row = ((DataRowView)dgRow.DataBoundItem).Row;

                Tool selectedTool = Tool.GetToolFromDataRow(row);

                int toolPos = 0;
                if (selectedTool.UseGibbsToolId)
                {
                    toolPos = ManagedToolFunctions.GetLastTool();
                    selectedTool.ToGibbs(toolPos);
                }
                else if (selectedTool.GibbsToolId == 0)
                {
                    MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_ToolIDMissing), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error), MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
                    // OpenToolDialog uses the index only to reject a negative value; the dialog
                    // opens on the grid's first selected row.
                    OpenToolDialog(Convert.ToInt32(selectedGridRows.IndexOf(dgRow)));
                    return;
                }
                else if (ManagedToolFunctions.IsToolPositionUsed(selectedTool.GibbsToolId))
                {
                    // toolPos receives the position chosen through the conflict dialog. A false
                    // result ends the export, and tools already sent stay sent.
                    if (!ToolPositionUsed(row, selectedTool, ref toolPos, ref showWarning))
                    {
                        return;
                    }
                }
                else
                {
                    toolPos = selectedTool.GibbsToolId;
                    selectedTool.ToGibbs(toolPos);
                }
                bool customHolder = false;
                // The same custom-holder test as HasCustomToolHolder, run only when the table has
                // the columns: class "0" with mill holder type "1" is custom.
                if (row.Table.Columns.Contains("ToolClassID") && row.Table.Columns.Contains("MillToolHolderTypeID"))
                {
                    string toolClassID = row["ToolClassID"].ToString();
                    string millToolHolderTypeID = row["MillToolHolderTypeID"].ToString();

                    customHolder = toolClassID == "0" && millToolHolderTypeID == "1";
                }
                if (!customHolder && row.Table.Columns.Contains("ToolClassID") && row.Table.Columns.Contains("LatheToolHolderTypeID"))
                {
                    string toolClassID = row["ToolClassID"].ToString();
                    string latheToolHolderTypeID = row["LatheToolHolderTypeID"].ToString();

                    customHolder = toolClassID == "1" && latheToolHolderTypeID == "3";
                }

                // The holder goes to toolPos, the position the tool was just written to; a null or
                // 0 HolderID sends no holder.
                if (customHolder)
                    if (row.Table.Columns.Contains("HolderID") && row["HolderID"] != DBNull.Value && Convert.ToInt32(row["HolderID"]) != 0)
                        ExportToolHolder(Convert.ToInt32(row["HolderID"]), toolPos);
            }
        }
        /// <summary>
        /// Sends the holder file recorded for holderId and attaches it to the tool at pos at the
        /// origin point; cleanup runs last. Rows.Find needs a primary key on the Holders table.
        /// </summary>
        private void ExportToolHolder(int holderId, int pos)
        {
            var holderRow = SQLServerConnection.Connection.MyDataSet.Tables[Tables.Holders.TableName].Rows.Find(holderId);
            string fileName = holderRow["HolderFile"].ToString();
            string name = holderRow["Name"].ToString();

            var exportHolder = new JalnoVia.Holders.Holder()
            {
                File = ToolManagerFolder.FolderPath(FileSystem.ToolManagerFolder.FolderType.HolderPath) + "\\" + fileName,
                Name = name
            };

            exportHolder.toGibbs();
            exportHolder.attachToTool(pos, new JalnoVia.Drawing.Point3D(0, 0, 0));
            exportHolder.cleanup();
        }
        /// <summary>
        /// Asks how to resolve a position that is already taken and writes the tool there. Returns
        /// false when the dialog is not accepted or the replace warning is declined, and the export
        /// then stops.
        /// </summary>
        private bool ToolPositionUsed(DataRow row, Tool t, ref int pos, ref bool showWarning)
        {
            GibbsToolExportConflictDialog conflictDialog = new GibbsToolExportConflictDialog();
            conflictDialog.Row = row;

            if (conflictDialog.ShowDialog() == DialogResult.OK)
            {
                switch (conflictDialog.SelectedAction)
                {
                    // Replace deletes the tool at the tool's own GibbsToolId and writes this tool
                    // there. Both branches do the same; only the first replace in an export shows
                    // the warning.
                    case GibbsToolExportConflictDialog.Action.Replace:

                        if (showWarning)
                        {
                            if (MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.War_Tool_Op), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Warning),
                                MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                                return false;

                            showWarning = false;

                            pos = t.GibbsToolId;
                            ManagedToolFunctions.DeleteTool(pos);
                            t.ToGibbs(pos);
                        }
                        else
                        {
                            pos = t.GibbsToolId;
                            ManagedToolFunctions.DeleteTool(pos);
                            t.ToGibbs(pos);
                        }
                        break;

                    case GibbsToolExportConflictDialog.Action.Insert:

                        // Insert uses the position GetFreeTool returns, and Add the one
                        // GetLastTool returns.
                        pos = ManagedToolFunctions.GetFreeTool();
                        t.ToGibbs(pos);
                        break;

                    case GibbsToolExportConflictDialog.Action.Add:

                        pos = ManagedToolFunctions.GetLastTool();
                        t.ToGibbs(pos);
                        break;
                }

                // An action outside the three cases writes nothing and still returns true, with
                // pos unchanged.
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns "" when the folder path is null, so the concatenations that follow do not fail.
        /// </summary>
        private string GetHolderPathFile()
        {
            return ToolManagerFolder.FolderPath(FileSystem.ToolManagerFolder.FolderType.HolderPath) ?? "";
        }

        /// <summary>
        /// Same null handling for the picture folder, which holds the holder images.
        /// </summary>
        private string GetHolderPathImage()
        {
            return ToolManagerFolder.FolderPath(FileSystem.ToolManagerFolder.FolderType.PicturePath) ?? "";
        }

        /// <summary>
        /// For "Drill" and "x_t" this gives Drill_holder.x_t, then Drill_holder_1.x_t, and so on.
        /// Each file kind is checked in its own folder, so the bitmap and the x_t file can end up
        /// with different suffixes.
        /// </summary>
        private string GetHolderFileName(string name, string path, string extension)
        {
            string fileName = name + "_holder." + extension;

            int n = 1;
            while (File.Exists(path + "\\" + fileName))
            {
                fileName = $"{name}_holder_{n}.{extension}";
                n++;
            }

            return fileName;
        }

        /// <summary>
        /// The row is only created, not added; ImportHolder adds it after the dialog. Picture
        /// starts as the temp image name and is replaced once the image is copied.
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
        /// Opens HolderDialog modally on row as an imported holder that is not new.
        /// </summary>
        private DialogResult ShowImportDialog(JalnoVia.Holders.Holder holder, DataRow row)
        {
            return new HolderDialog()
            {
                NewHolder = false,
                ImportedHolder = true,
                Row = row
            }.ShowDialog();
        }
        /// <summary>
        /// Builds the holder with its final file path in the holder folder. The temp image path is
        /// a plain concatenation because GetTempPath ends in a separator. Only a supported holder
        /// is fetched, and fromGibbs writes to that temp image path.
        /// </summary>
        private bool GetImportHolder(Tool tool, string pathFileHolder, string nameFileHolder, string pathFileImageTemp, string nameFileImageTemp, out JalnoVia.Holders.Holder holder)
        {
            holder = new JalnoVia.Holders.Holder()
            {
                Name = tool.Name,
                File = pathFileHolder + "\\" + nameFileHolder,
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
        /// Imports the holder of the tool selected in JalnoVia. The picture is first written to the
        /// temp folder under a random name, and it is copied into the image folder only after the
        /// dialog is accepted, overwriting any file of that name. Returns the new HolderID, or 0
        /// when the holder is unsupported or the dialog is cancelled.
        /// </summary>
        public int ImportHolder(Tool tool)
        {
            string pathFileHolder = GetHolderPathFile();
            string pathImageHolder = GetHolderPathImage();
            string pathFileImageTemp = Path.GetTempPath() ?? "";

            // Both names are made unique in their own folders before anything is fetched: a tool
            // named Drill gives Drill_holder.x_t and Drill_holder.bmp when neither file exists.
            string nameFileHolder = GetHolderFileName(tool.Name, pathFileHolder, "x_t");
            string nameFileImageHolder = GetHolderFileName(tool.Name, pathImageHolder, "bmp");

            string nameFileImageTemp = Path.GetRandomFileName();

            int idx = tool.GibbsIndexSelected;

            if (GetImportHolder(tool, pathFileHolder, nameFileHolder, pathFileImageTemp, nameFileImageTemp, out JalnoVia.Holders.Holder holder))
            {
                DataRow row = GetImportHolderDataRow(holder.Name, nameFileImageTemp, nameFileHolder);
                if (ShowImportDialog(holder, row) == DialogResult.OK)
                {
                    File.Copy(pathFileImageTemp + nameFileImageTemp, pathImageHolder + "\\" + nameFileImageHolder, true);

                    row["HolderFile"] = nameFileHolder;
                    row["Picture"] = nameFileImageHolder;

                    SQLServerConnection.Connection.MyDataSet.Tables[Tables.Holders.TableName].Rows.Add(row);

                    // UpdateTable writes the pending rows, the holder included, and reloads the
                    // tool grid; HolderID is read after that call.
                    UpdateTable();

                    return int.Parse(row["HolderID"].ToString());
                }
            }
            else
            {
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_Holder_Support), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error),
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return 0;
        }
        /// <summary>
        /// Updates one grid tool from the one tool selected in JalnoVia. Both selections must have
        /// the same count, and that count must be 1. The row index is restored after the reload, so
        /// it selects whatever row holds that index by then.
        /// </summary>
        public override void GibbsMenu_Update_Click(object sender, EventArgs e)
        {
            int selectedRowIndex = -1;

            if (ManagedToolFunctions.GetNumberOfSelectedTools() == 0)
            {
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Tool_Select_Gibbs), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // GetSelectedToolsFromGibbs is called here and again below. Two grid rows and two
            // JalnoVia tools pass this test but then get the select-one message.
            if (this.ManagerDataGridView.SelectedRows.Count == Tool.GetSelectedToolsFromGibbs().Length)
            {
                if (this.ManagerDataGridView.SelectedRows.Count == 1)
                {
                    DataGridViewRow rowDG = this.ManagerDataGridView.SelectedRows[0];
                    selectedRowIndex = rowDG.Index;

                    DataRow row = ((DataRowView)rowDG.DataBoundItem).Row;

                    Tool selectedTool = Tool.GetSelectedToolsFromGibbs()[0];

                    // Picture names run Name.bmp, Name_1.bmp, Name_2.bmp and so on, taking the
                    // first one not found in the picture folder.
                    string imageName = row["Name"]?.ToString() + ".bmp";
                    string imagePath = ToolManagerFolder.FolderPath(FileSystem.ToolManagerFolder.FolderType.PicturePath) + @"\" + imageName;
                    int n = 1;

                    while (File.Exists(imagePath))
                    {
                        imageName = row["Name"]?.ToString() + "_" + n + ".bmp";
                        imagePath = ToolManagerFolder.FolderPath(FileSystem.ToolManagerFolder.FolderType.PicturePath) + @"\" + imageName;
                        n++;
                    }

                    ManagedToolFunctions.RenderTool(selectedTool.Cell, imagePath);
                    row["Picture"] = imageName;

                    DataRow temp = selectedTool.ToDataRow(SQLServerConnection.Connection.MyDataSet.Tables[Tables.Tools.TableName].NewRow());

                    // The JalnoVia values reach the bound row through a temporary row that is
                    // never added to the table.
                    RowFunctions.UpdateToolRow(ref row, temp);

                    MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Refresh), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Info),
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_SelectOne_Gibbs), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Info),
                        MessageBoxButtons.OK);
                }
            }
            else
            {
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_Count_Diff_Tools), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The reload runs after every branch past the first check, including those that only
            // show a message.
            int updateToFavorite = this.CurrentFavoriteID;
            
            ManagerDataGridView_SelectionChanged(null, null);

            UpdateTable();
            ToolManager.Database.SQLServerConnection.InitConnection();
            this.LoadControl(false);
            if(favoritesMenu != null)
                this.favoritesMenu.FavoritesComboBoxSelectedValue = updateToFavorite;
  
            this.ManagerDataGridView.ClearSelection();
            
            // The selection is restored by index after LoadControl has rebound the grid.
            if (selectedRowIndex >= 0)
            {
                this.ManagerDataGridView.Rows[selectedRowIndex].Selected = true;
            }
        }

        #endregion

        #region DataGridPrint

        /// <summary>
        /// Asks whether to print the selection or all rows, then asks for a printer, and prepares
        /// DataGridPrintDocument and Printer. Returns false when either dialog is cancelled, so
        /// nothing is previewed.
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

            PrintSelectionDlg selectionDlg = new PrintSelectionDlg();

            bool printSelectedRows;
            DialogResult result = selectionDlg.ShowDialog();

            if (result == DialogResult.Yes)
                printSelectedRows = true;
            else if (result == DialogResult.No)
                printSelectedRows = false;
            else
                return false;

            // Only the printer choice is used; page ranges, selection and print to file are all
            // switched off above.
            if (printDialog.ShowDialog() != DialogResult.OK)
                return false;

            // A DEMO licence marks the printout as a trial.
            bool isTrial = (LicenseFile.GetLicenseFile().LicenseType == LicenseFile.LicenseTypes.DEMO);

            DataGridPrintDocument.DocumentName = "Tool Report";
            DataGridPrintDocument.PrinterSettings = printDialog.PrinterSettings;
            DataGridPrintDocument.DefaultPageSettings = printDialog.PrinterSettings.DefaultPageSettings;
            // The margins are left, right, top and bottom in hundredths of an inch.
            DataGridPrintDocument.DefaultPageSettings.Margins = new Margins(60, 60, 20, 50);

            // Favourite 0 adds no group name; favourite 3 appends " - " and groupNames[2], so
            // groupNames must be in favourite-id order starting at 1.
            string group = CurrentFavoriteID == 0 ? "" : " - " + this.groupNames[this.CurrentFavoriteID - 1];
            string selection = printSelectedRows ? " (Selection)" : "";
            string title = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Tools) + group + selection;

            // The title is the localised Tools text, then the group, then the selection marker,
            // for example "Tools - Drills (Selection)"; the licence company name is also passed.
            Printer = new DataGridViewPrinter(ManagerDataGridView, DataGridPrintDocument, false, true, 
                                              title,
                                              new Font("Tahoma", 18, FontStyle.Bold, GraphicsUnit.Point), Color.Black,
                                              LicenseFile.GetLicenseFile().Company, true, isTrial, printSelectedRows);
            return true;
        }

        /// <summary>
        /// Each call draws the next part of the grid; the result of DrawDataGridView decides
        /// whether another page follows.
        /// </summary>
        protected override void DataGridPrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            e.HasMorePages = Printer.DrawDataGridView(e.Graphics);
        }

        #endregion

        #region ManagerDataGridView Events

        protected override void ManagerDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have row index -1 and are ignored.
            if (e.RowIndex < 0) return;

            // The form opens on the first selected row, not on the row index of the click.
            if (ManagerDataGridView.SelectedRows.Count > 0)
            {
                DataGridViewRow row = ManagerDataGridView.SelectedRows[0];
                int selectedToolClassId = Convert.ToInt32 (row.Cells["ToolClassID"].Value);
                int selectedToolTypeId = Convert.ToInt32 (row.Cells["ToolTypeID"].Value);

                // The column layout is saved before the form opens.
                ManagerDataGridView.SaveListAsXml(ColumnInfoManager.ColumnTypes.TOOL);

                DataRow dr = ((DataRowView)row.DataBoundItem).Row;
                ToolDefFormStandalone toolDefForm = new ToolDefFormStandalone(selectedToolClassId, selectedToolTypeId)
                {
                    ToolClassID = selectedToolClassId,
                    ToolTypeID = selectedToolTypeId, 
                    Row = dr,
                    NewTool = false,
                    // The stock quantities shown and changed are this tool's.
                    ToolId = Convert.ToInt32(dr[PrimaryKey])
                };

                toolDefForm.UpdateButtonClicked += this.ToolDefForm_UpdateButtonClicked;
                // The form is not modal; its update button triggers UpdateTable.
                toolDefForm.Show();

                // While the form is open, the last grid row is selected and scrolled into view.
                int lastRowIdx = this.ManagerDataGridView.Rows.Count;
                if (lastRowIdx > 0)
                {
                    this.ManagerDataGridView.Rows[lastRowIdx-1].Selected = true;
                    this.ManagerDataGridView.FirstDisplayedScrollingRowIndex = lastRowIdx-1;
                }
            }
            else
            {
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Select_Type).Replace("$TYPE", Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Tool)), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Info),
                   MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Shared by both tool forms: each click on an update button writes and reloads through
        /// UpdateTable.
        /// </summary>
        void ToolDefForm_UpdateButtonClicked(object sender, EventArgs e)
        {
            UpdateTable();
        }

        /// <summary>
        /// Opens ToolDialog modally for the first selected row; RowIdx is only checked for being
        /// negative. After OK, changes are saved, the connection is reinitialised, the grid
        /// reloaded and the favourite and row restored. In every case the last row ends up
        /// selected.
        /// </summary>
        public void OpenToolDialog(int RowIdx)
        {
            if (RowIdx < 0) return;

            if (ManagerDataGridView.SelectedRows.Count > 0)
            {
                ManagerDataGridView.SaveListAsXml(ColumnInfoManager.ColumnTypes.TOOL);

                DataGridViewRow row = ManagerDataGridView.SelectedRows[0];
                int currentRowIdx = row.Index;

                DataRow dr = ((DataRowView)row.DataBoundItem).Row;

                ToolDialog p = new ToolDialog()
                {
                    Row = dr,
                    NewTool = false,
                    MultipleToolsAdded = false,
                    GoToToolID = true
                };

                if (p.ShowDialog() == DialogResult.OK)
                {
                    int reFilter = CurrentFavoriteID;
                    ManagerDataGridView_SelectionChanged(null, null);
                    UpdateTable();
                    ToolManager.Database.SQLServerConnection.InitConnection();
                    this.LoadControl(false);
                    if (favoritesMenu != null)
                        this.favoritesMenu.FavoritesComboBoxSelectedValue = reFilter;
               
                    this.ManagerDataGridView.ClearSelection();
                    // currentRowIdx was taken before the reload, so it selects whatever row holds
                    // that index now.
                    this.ManagerDataGridView.Rows[currentRowIdx].Selected = true;
                }
                // Runs whether or not OK was pressed, selecting the last row and scrolling to it.
                int rowNumber = 0;
                int cnt = this.ManagerDataGridView.RowCount;
                foreach (DataGridViewRow r in this.ManagerDataGridView.Rows)
                {
                    rowNumber++;
                    if (rowNumber == cnt)
                    {
                        r.Selected = true;
                        this.ManagerDataGridView.FirstDisplayedScrollingRowIndex = rowNumber-1;
                    }
                }
            }
            else
            {
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Select_Type).Replace("$TYPE", Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Tool)), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Info),
                   MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion

        #region Import Export

        /// <summary>
        /// Removes each newly added tool that matches a loaded tool in every compared column, and
        /// for mill tools in its shank as well. Links to favourites other than 0 move to the loaded
        /// tool. Rows in the Added state are checked against rows in the OriginalRows state.
        /// </summary>
        private void CheckForDuplicates()
        {
            if (ControlDataSource == null) return;

            DataRow[] addedRows = ControlDataSource.Select("", "", DataViewRowState.Added);
            string filterString;
            DataRow[] originalRows;

            foreach (DataRow addedRow in addedRows)
            {
                filterString = GetDuplicateFilterString(addedRow);

                // A null filter means the expression could not be built, and that row is kept.
                if (filterString == null)
                {
                    continue;
                }

                originalRows = ControlDataSource.Select(filterString, "", DataViewRowState.OriginalRows);

                int originalKey = -99;
                bool searchResult = true;
                // A mill tool needs a matching loaded row that also has the same shank; the first
                // such row gives the key.
                if (addedRow["ToolClass"].ToString() == "Mill")
                {
                    searchResult = false;
                    foreach (DataRow originalRow in originalRows)
                    {
                        if (SameMillToolShanks(addedRow, originalRow))
                        {
                            searchResult = true;
                            originalKey = Convert.ToInt32(originalRow[PrimaryKey]);
                            break;
                        }
                    }
                }
                else if (originalRows.Length == 1)
                {
                    // Other classes take the key only when exactly one loaded row matches; with
                    // two or more matches the row is still removed and originalKey stays -99.
                    originalKey = Convert.ToInt32(originalRows[0][PrimaryKey]);
                }
                
                // Non-mill tools keep searchResult true, so any match removes the row; a mill tool
                // is removed only when a shank matched.
                if (originalRows.Length != 0 & searchResult)
                {
                    RemoveRow(addedRow, originalKey);
                }
            }
        }

        /// <summary>
        /// Moves the added tool's favourite links, except favourite 0, to originalKey, then removes
        /// the added row from the Tools table.
        /// </summary>
        private void RemoveRow(DataRow row, int originalKey)
        {
            DataRow[] favoriteJunctionRows = FavoriteJunctionDataSource.Select("ToolID=" + row["ToolID"]?.ToString(), "", DataViewRowState.CurrentRows);

            foreach (DataRow junctionRow in favoriteJunctionRows)
            {
                if (Convert.ToInt32(junctionRow["ToolFavoriteID"]) != 0)
                {
                    DataRow newJunctionRow = FavoriteJunctionDataSource.NewRow();

                    newJunctionRow[FavoritePrimaryKey] = junctionRow["ToolFavoriteID"];
                    newJunctionRow[PrimaryKey] = originalKey;

                    FavoriteJunctionDataSource.Rows.Add(newJunctionRow);
                }
            }

            // Remove on a row in the Added state drops it completely, so none of its values are
            // written.
            ControlDataSource.Rows.Remove(row);
        }

        /// <summary>
        /// Builds a DataTable select expression that matches rows with the same values in every
        /// compared column, joined by AND. Any exception returns null, which CheckForDuplicates
        /// treats as nothing to check.
        /// </summary>
        private string GetDuplicateFilterString(DataRow row)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                System.Globalization.NumberFormatInfo nfi = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;
                nfi.NumberDecimalDigits = 6;

                foreach (DataColumn col in row.Table.Columns)
                {
     
                    if (ShouldCheckColumn(col.ColumnName))
                    {
                        // IsBoolean is true for columns compared as text or numbers, and false for
                        // the flag columns it lists, which take the 1/0 branch.
                        if (IsBoolean(col.ColumnName))
                        {
                            if (col.DataType == Type.GetType("System.String"))
                            {
                                // Only FormToolFile treats an empty value as IS NULL; other text
                                // columns compare with '' when empty.
                                if (col.ColumnName == "FormToolFile")
                                {
                                    if (row[col.ColumnName].ToString() == "")
                                    {
                                        sb.Append(col.ColumnName + " IS NULL AND ");
                                        continue;
                                    }
                                }

                                // Single quotes are doubled, so a'b becomes 'a''b' inside the
                                // literal.
                                sb.Append(col.ColumnName + " = '" + row[col.ColumnName]?.ToString().Replace("'", "''") + "' AND ");
                            }
                            else
                            {
                                if (row[col.ColumnName].ToString() == "")
                                {
                                    sb.Append(col.ColumnName + " IS NULL AND ");
                                }
                                else
                                {
                                    // Numbers are formatted as en-US, so the expression always
                                    // uses a point as the decimal separator: 2.5 is written 2.5
                                    // even where the current culture would write 2,5.
                                    sb.Append(col.ColumnName + " = " + Convert.ToDouble(row[col.ColumnName], nfi).ToString(System.Globalization.CultureInfo.CreateSpecificCulture("en-US")) + " AND ");
                                }
                            }
                        }
                        else
                        {
                            if (!DBNull.Value.Equals(row[col.ColumnName]))
                            {
                                // true adds "= 1" and false adds "= 0"; DBNull adds IS NULL.
                                if (Convert.ToBoolean(row[col.ColumnName]))
                                {
                                    sb.Append(col.ColumnName + " = " + '1' + " AND ");
                                }
                                else
                                {
                                    sb.Append(col.ColumnName + " = " + '0' + " AND ");
                                }
                            }
                            else
                            {
                                sb.Append(col.ColumnName + " IS NULL AND ");
                            }
                        }
                    }
                }

                // The last clause ends in " AND ". Removing four characters starting five from the
                // end drops " AND" and leaves a trailing space, as in "Name = 'X' AND HolderID = 4
                // ". With no compared column the builder is empty, Remove throws, and the method
                // returns null.
                sb.Remove(sb.Length - 5, 4);
                return sb.ToString();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Compares the shanks the two tool rows point at: ShankTypeID by value and the seven
        /// measurements as doubles. A field matches when both sides are null or both hold equal
        /// numbers; a Radius of 3 against null is a mismatch.
        /// </summary>
        private bool SameMillToolShanks(DataRow addedRow, DataRow originalRow)
        {
            DataRow addedShankRow = SQLServerConnection.Connection.MyDataSet.Tables[Tables.MillToolShanks.TableName].Rows.Find(addedRow["MillToolShankID"]);
            DataRow originalShankRow = SQLServerConnection.Connection.MyDataSet.Tables[Tables.MillToolShanks.TableName].Rows.Find(originalRow["MillToolShankID"]);

            bool sameShankTypeId = Equals(addedShankRow["ShankTypeID"], originalShankRow["ShankTypeID"]) || (addedShankRow["ShankTypeID"] == DBNull.Value && originalShankRow["ShankTypeID"] == DBNull.Value);

            bool sameRadius = addedShankRow["Radius"] == DBNull.Value || originalShankRow["Radius"] == DBNull.Value ? (addedShankRow["Radius"] == DBNull.Value && originalShankRow["Radius"] == DBNull.Value) : Convert.ToDouble(addedShankRow["Radius"]) == Convert.ToDouble(originalShankRow["Radius"]);
            bool sameLength = addedShankRow["Length"] == DBNull.Value || originalShankRow["Length"] == DBNull.Value ? (addedShankRow["Length"] == DBNull.Value && originalShankRow["Length"] == DBNull.Value) : Convert.ToDouble(addedShankRow["Length"]) == Convert.ToDouble(originalShankRow["Length"]);
            bool sameTopRadius = addedShankRow["TopRadius"] == DBNull.Value || originalShankRow["TopRadius"] == DBNull.Value ? (addedShankRow["TopRadius"] == DBNull.Value && originalShankRow["TopRadius"] == DBNull.Value) : Convert.ToDouble(addedShankRow["TopRadius"]) == Convert.ToDouble(originalShankRow["TopRadius"]);
            bool sameNeckLength = addedShankRow["NeckLength"] == DBNull.Value || originalShankRow["NeckLength"] == DBNull.Value ? (addedShankRow["NeckLength"] == DBNull.Value && originalShankRow["NeckLength"] == DBNull.Value) : Convert.ToDouble(addedShankRow["NeckLength"]) == Convert.ToDouble(originalShankRow["NeckLength"]);
            bool sameNeckRadius = addedShankRow["NeckRadius"] == DBNull.Value || originalShankRow["NeckRadius"] == DBNull.Value ? (addedShankRow["NeckRadius"] == DBNull.Value && originalShankRow["NeckRadius"] == DBNull.Value) : Convert.ToDouble(addedShankRow["NeckRadius"]) == Convert.ToDouble(originalShankRow["NeckRadius"]);
            bool sameTaperAngle = addedShankRow["TaperAngle"] == DBNull.Value || originalShankRow["TaperAngle"] == DBNull.Value ? (addedShankRow["TaperAngle"] == DBNull.Value && originalShankRow["TaperAngle"] == DBNull.Value) : Convert.ToDouble(addedShankRow["TaperAngle"]) == Convert.ToDouble(originalShankRow["TaperAngle"]);
            bool sameTaperLength = addedShankRow["TaperLength"] == DBNull.Value || originalShankRow["TaperLength"] == DBNull.Value ? (addedShankRow["TaperLength"] == DBNull.Value && originalShankRow["TaperLength"] == DBNull.Value) : Convert.ToDouble(addedShankRow["TaperLength"]) == Convert.ToDouble(originalShankRow["TaperLength"]);

            return sameShankTypeId & sameRadius & sameLength & sameTopRadius & sameNeckLength & sameNeckRadius & sameTaperAngle & sameTaperLength;
        }

        // Filter Check
        private bool ShouldCheckColumn(string columnName)
        {
                // Leaves the key, the timestamps, Notes, Picture, StandardTool, MillToolShankID,
                // Diameter and the other listed columns out of the duplicate filter. Every other
                // column, including any added to the table later, is compared. MillToolShankID is
                // compared through SameMillToolShanks for mill tools.
                if (columnName == "ToolID")
            {
                    return false;
                }

                if (columnName == "StandardTool")
                {
                    return false;
                }
                if (columnName == "Notes")
                {
                    return false;
                }
                if (columnName == "Created")
                {
                    return false;
                }
                if (columnName == "Modified")
                {
                    return false;
                }
                if (columnName == "Picture")
                {
                    return false;
                }
                else if (columnName == "Material")
                {
                    return false;
                }
                else if (columnName == "ToolType")
                {
                    return false;
                }
                else if (columnName == "ToolHolderType")
                {
                    return false;
                }
                else if (columnName == "ToolClass")
                {
                    return false;
                }
                else if (columnName == "ToolUnit")
                {
                    return false;
                }
                else if (columnName == "Supplier")
                {
                    return false;
                }
                else if (columnName == "MillToolShankID")
                {
                    return false;
                }
                else if (columnName == "Diameter")
                {
                    return false;
                }
                else if (columnName == "LatheToolOrientation")
                {
                    return false;
                }
                else if (columnName == "LatheToolHolderDefinition")
                {
                    return false;
                }
                else if (columnName == "LatheToolHolderDimType")
                {
                    return false;
                }
                else if (columnName == "LatheToolPrimaryCuttingDirection")
                {
                    return false;
                }
                else if (columnName == "LatheToolSize")
                {
                    return false;
                }
                else if (columnName == "LatheToolHolderType")
                {
                    return false;
                }
                else if (columnName == "MillToolOrientation")
                {
                    return false;
                }
                else if (columnName == "MillToolSpindleDirection")
                {
                    return false;
                }
                else if (columnName == "MillToolFrontHolderType")
                {
                    return false;
                }
                else if (columnName == "MillToolHolderType")
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        /// <summary>
        /// Returns false for the listed flag columns and true for every other column, including
        /// ones added later, which then take the text or number branch of GetDuplicateFilterString.
        /// </summary>
        private bool IsBoolean(string columnName)
        {
                if (columnName == "UseGibbsToolID")
                {
                    return false;
                }
                else if (columnName == "UseSubPosition")
                {
                    return false;
                }
                else if (columnName == "UsePresetAsFull")
                {
                    return false;
                }
                else if (columnName == "HasIT")
                {
                    return false;
                }
                else if (columnName == "StandardTool")
                {
                    return false;
                }
                else if (columnName == "SupportsOptions")
                {
                    return false;
                }
                else if (columnName == "HasOptions")
                {
                    return false;
                }
                else if (columnName == "SyncShankNFluteRadius")
                {
                    return false;
                }
                else if (columnName == "IsDBHolder")
                {
                    return false;
                }
                else if (columnName == "CanBeObtuse")
                {
                    return false;
                }
                else if (columnName == "ITNonStandardAttachement")
                {
                    return false;
                }
                else if (columnName == "UsesNotchRamp")
                {
                    return false;
                }
                else if (columnName == "CutXPlus")
                {
                    return false;
                }
                else if (columnName == "SupportsOther")
                {
                    return false;
                }
                else if (columnName == "FaceUp")
                {
                    return false;
                }
                else if (columnName == "HolderDataAllowToolBlock")
                {
                    return false;
                }
                else if (columnName == "HolderDataModifyMaxPlunge")
                {
                    return false;
                }
                else if (columnName == "UsesStandardTouchOff")
                {
                    return false;
                }
                else if (columnName == "HolderDataUseObtuse")
                {
                    return false;
                }
                else if (columnName == "UseDeflectionCompensation")
                {
                    return false;
                }
                else if (columnName == "UseFullRadius")
                {
                    return false;
                }
                else if (columnName == "IsThreadsPerInchStyle")
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        
        #endregion
        /// <summary>
        /// Runs the one-time column setup the first time binding completes: barcode font, sorting
        /// on StandardTool, hiding BAngle and loading the column info. Errors are swallowed, and
        /// the flag is set only after the whole block succeeds, so a failed setup is tried again on
        /// the next binding.
        /// </summary>
        private void ManagerDataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                if (!dataBindingComplete)
                {
                    var barcodeColumn = ManagerDataGridView.Columns["Barcode"];

                    // Apply the special cell custom style for Code 39 Extended barcode
                    if (barcodeColumn != null)
                    {
                        DataGridViewCell cell = new DataGridViewTextBoxCell();
                        cell.Style.Font = new Font("Free 3 of 9 Extended", 32, FontStyle.Regular);
                        barcodeColumn.DefaultCellStyle = cell.Style;
                    }

                    // Enable sorting for the standard tool column
                    var toolClassColumn = ManagerDataGridView.Columns["StandardTool"];
                    if (toolClassColumn != null)
                    {
                        toolClassColumn.SortMode = DataGridViewColumnSortMode.Automatic;
                    }

                    // BAngle is hidden before LoadColumnInfo runs.
                    var bAngleColumn = ManagerDataGridView.Columns["BAngle"];
                    if (bAngleColumn != null)
                    {
                        bAngleColumn.Visible = false;
                    }

                    ManagerDataGridView.LoadColumnInfo(ColumnInfoManager.ColumnTypes.TOOL);

                    this.dataBindingComplete = true;
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion


        #region Designer Generated Code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ToolManagementControl));
            ((System.ComponentModel.ISupportInitialize)(this.ManagerDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // TopPanel
            // 
            this.TopPanel.BackColor = System.Drawing.Color.SteelBlue;
            this.TopPanel.Text1 = "Tool Management";
            this.TopPanel.Text2 = "Tools";
            // 
            // BottomPanel
            // 
            this.BottomPanel.BackColor = System.Drawing.Color.SteelBlue;
            // 
            // ManagerDataGridView
            // 
            this.ManagerDataGridView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.ManagerDataGridView_DataBindingComplete);
            // 
            // ToolManagementControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ToolManagementControl";
            this.Load += new System.EventHandler(this.ToolManagementControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ManagerDataGridView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
