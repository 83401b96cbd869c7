/*
 * A user control that shows the tools table from the shared SQLServerConnection DataSet in
 * ManagerDataGridView, filters it by favourite group or by filter text, and moves tools between
 * that library and an external tool list reached through ManagedToolFunctions and Tool. Adding,
 * copying, importing and deleting all change the in-memory tables first (Tools, MillToolShanks,
 * Holders and the ToolsToolFavorites junction). UpdateTable then writes the pending rows, rebinds
 * the grid and reapplies the favourite and text filters. Imports and updates also reload the whole
 * DataSet with InitConnection and LoadControl, and put back the favourite shown in the side menu.
 * The control keeps that menu in favoritesMenu once a SideMenuControl first raises a selection
 * change. Exports to the external list pick a position for each tool, settle position clashes
 * through a dialog, and attach a holder when the tool's holder type asks for one.
 */
using JalnoVia.Holders;
using JalnoVia.Managed;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ToolManager.Columns;
using ToolManager.Database;
using ToolManager.ExtraComponents;
using ToolManager.FileSystem;
using ToolManager.Lang;
using ToolManager.MenuComponents;
using ToolManager.Product;
using ToolManager.Tools;
using bribeTix;
using Tables = ToolManager.Database.Tables;

namespace ToolManager.Windows
{
    /// <summary>
    /// Form for managing tools, contains database and gibbs operations
    /// </summary>
    public partial class TMiQToolManagementControl : TMiQTableManagementControl
    {
        private static readonly NLog.ILogger _logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Static, so every instance shares it: the last text filter passed to FilterString, which
        /// UpdateTable applies again after each rebind. An empty string means only the favourite
        /// filter is used.
        /// </summary>
        public static string CurrentFilter = "";
        /// <summary>
        /// Captured from the first SideMenuControl that raises a favourites selection change. Until
        /// then, LoadControl cannot push the favourite list to a combo box and reloads cannot
        /// restore the selected favourite.
        /// </summary>
        SideMenuControl favoritesMenu;
        /// <summary>
        /// The last tool type id read during TMiQ_Import_Click; ToolTypeId maps it to a fixed
        /// display name.
        /// </summary>
        private int _ToolTypeID = 0;
        /// <summary>
        /// Set after the first successful DataBindingComplete, so the column setup in that handler
        /// runs only once per control.
        /// </summary>
        private bool dataBindingComplete = false;
        /// <summary>
        /// The editor opened by the last non-standalone double-click on a grid row.
        /// </summary>
        private ToolDefForm toolDefForm;
        /// <summary>
        /// Maps _ToolTypeID to a fixed name: 19 gives "2DFormMill" and 730 gives
        /// "Rotary2DFormBroachTool". Any id not listed, including the starting value 0, gives
        /// "Unknown Tool Type". These names are separate from the ToolTypes table read into
        /// _toolTypeNames.
        /// </summary>
        public string ToolTypeId
        {
            get
            {
                switch (_ToolTypeID)
                {
                    case 19:
                        return "2DFormMill";
                    case 20:
                        return "3DFormMill";
                    case 21:
                        return "Thread Mill Full Profile";
                    case 23:
                        return "Convex Tip Mill";
                    case 24:
                        return "Barrel Mill";
                    case 25:
                        return "Dove Tail Mill";
                    case 29:
                        return "Tangent Mill";
                    case 30:
                        return "Tapered Barrel Mill";
                    case 215:
                        return "2DFormToolTurnTool";
                    case 730:
                        return "Rotary2DFormBroachTool";
                    default:
                        return "Unknown Tool Type";
                }
            }
        }

        /// <summary>
        /// If this control will be the main control on a form.
        /// </summary>
        public bool Standalone { get; set; }

        /// <summary>
        /// Row to be updated (only used when Standalone is true).
        /// </summary>
        public DataRow Row { get; set; }

        /// <summary>
        /// The Shank's data row (only used when Standalone is true).
        /// </summary>
        public DataRow ShankRow { get; set; }

        /// <summary>
        /// Set to the favourites table on each LoadControl, whether or not a side menu has been
        /// captured yet.
        /// </summary>
        public DataTable GroupDataSource { get; private set; }
        public string GroupDisplayMember { get; private set; }
        public string GroupValueMember { get; private set; }
        /// <summary>
        /// Tool type id to name, filled from the DataSet's ToolTypes table and used to name tools
        /// brought in by TMiQ_Import_Click.
        /// </summary>
        private Dictionary<int, string> _toolTypeNames;


        /// <summary>
        /// LoadToolTypeNames runs before InitializeComponent, so it relies only on the shared
        /// DataSet being loaded, not on any child control.
        /// </summary>
        public TMiQToolManagementControl()
        {
            LoadToolTypeNames();
            InitializeComponent();
        }

        /// <summary>
        /// Called when the control is loaded.
        /// </summary>
        private void ToolManagementControl_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the map from scratch each time. If the ToolTypes table is absent, the map stays
        /// empty and every import falls back to the name "Tool". A repeated ToolTypeID keeps the
        /// name from its last row.
        /// </summary>
        private void LoadToolTypeNames()
        {
            _toolTypeNames = new Dictionary<int, string>();

            DataTable toolTypesTable = SQLServerConnection.Connection.MyDataSet.Tables["ToolTypes"];
            if (toolTypesTable == null)
                return;

            foreach (DataRow row in toolTypesTable.Rows)
            {
                // Convert.ToInt32 needs a non-null ToolTypeID. Name goes through ToString, so a
                // DBNull name becomes an empty string.
                int id = Convert.ToInt32(row["ToolTypeID"]);
                string name = row["Name"].ToString();

                _toolTypeNames[id] = name;
            }
        }

        /// <summary>
        /// Binds the grid to a fresh view of the Tools table sorted by primary key, then sets
        /// column styles and stored column info. All of this happens between SuspendLayout and
        /// ResumeLayout, so the grid lays out once. Any exception, such as a null column lookup
        /// when Barcode or StandardTool is absent, produces the localized compatibility message.
        /// That message is always logged and is shown only when showErrorMessage is true; the
        /// reload paths in this class pass false.
        /// </summary>
        public override void LoadControl(bool showErrorMessage)
        {
            try
            {
                ManagerDataGridView.SuspendLayout();

                this.ManagerDataGridView.Data = new DataView(SQLServerConnection.Connection.MyDataSet.Tables[Tables.Tools.TableName]);
                // Sorting on the primary key puts rows in key order until the user clicks a
                // sortable header.
                this.ManagerDataGridView.SortString = PrimaryKey;

                ManagerDataGridView.Refresh();

                //Set the Barcode column to use the barcode font.
                DataGridViewCell barCell = new DataGridViewTextBoxCell();
                // A throwaway text cell supplies a style object carrying the 32-point barcode
                // font, and that style becomes the Barcode column's default.
                barCell.Style.Font = new Font("Free 3 of 9 Extended", 32, FontStyle.Regular);
                ManagerDataGridView.Columns["Barcode"].DefaultCellStyle = barCell.Style;

                ManagerDataGridView.Columns["StandardTool"].SortMode = DataGridViewColumnSortMode.Automatic;//allow sorting of standard tool.

                // Applies the stored TOOL column info after the style changes above, so it runs
                // last on the freshly bound columns.
                this.ManagerDataGridView.LoadColumnInfo(ColumnInfoManager.ColumnTypes.TOOL);

                ManagerDataGridView.ResumeLayout();
                ManagerDataGridView.PerformLayout();

                // The favourite combo is updated only when favoritesMenu has already been
                // captured. On the first load it is still null, so only GroupDataSource is set.
                GroupDataSource = this.FavoriteDataSource;
                if (favoritesMenu != null)
                {
                    favoritesMenu.FavoritesComboBoxDataSource = this.FavoriteDataSource;
                    favoritesMenu.FavoritesComboBoxDisplayMember = this.FavoriteDisplayMember;
                    favoritesMenu.FavoritesComboBoxValueMember = this.FavoriteValueMember;
                }
                LoadFavoritesForContextMenu();
            }
            catch (Exception ex)
            {
                // The message is part 1 with $TYPE replaced by the localized word for tool, then a
                // newline and part 2.
                string message = Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_DB_Compatibility_Type_1).Replace(
                                "$TYPE", Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Tool)) +
                        Environment.NewLine + Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_DB_Compatibility_Type_2);
                if (showErrorMessage)
                {
                    MessageBox.Show(message,
                        Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                _logger.Error(message + "Exception: " + ex.Message);
            }
        }

        /// <summary>
        /// Writes the pending rows, then saves the current column layout before rebinding, so a
        /// user's column changes survive the refresh. Then it restores the favourite filter.
        /// </summary>
        public override void UpdateTable()
        {
            try
            {
                // Deleted rows are written children first (the tool before its shank), then the
                // new and changed rows parents first (the copied shank before its tool).
                SQLServerConnection.Connection.UpdateAll();
                SaveColumnLayout(ColumnInfoManager.ColumnTypes.TOOL);
                // Rebinds the grid to a new view of the Tools table, so rows written or removed by
                // UpdateAll appear in it.
                this.ManagerDataGridView.Update(new DataView(SQLServerConnection.Connection.MyDataSet.Tables[Tables.Tools.TableName]), ColumnInfoManager.ColumnTypes.TOOL);
                this.LoadFavoritesForContextMenu();

                //Reapply the filters.
                if (!string.IsNullOrEmpty(TMiQToolManagementControl.CurrentFilter))
                {
                    // FilterTable and FilterString both assign ManagerDataGridView.FilterString.
                    // When a text filter is stored, the second assignment replaces the favourite
                    // filter built by the first, and only the text filter stays on the grid.
                    FilterTable(CurrentFavoriteID);
                    FilterString(TMiQToolManagementControl.CurrentFilter);
                }
                else
                {
                    // Without a stored text filter, only the filter for the current favourite is
                    // applied.
                    FilterTable(CurrentFavoriteID);
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and not rethrown, so callers such as the delete and import
                // handlers carry on with the grid as it stands.
                _logger.Error(ex);
            }
        }

        /// <summary>
        /// Turns a favourite id into a row filter on the grid. Example: junction rows for favourite
        /// 4 holding tool keys 3 and 7 give "ToolID IN (3,7)". With no junction row the filter
        /// becomes "ToolID = -999" instead of an IN list, so the grid shows no row unless one has
        /// that key.
        /// </summary>
        public override void FilterTable(int filterId)
        {
            try
            {
                // Reads the current junction rows of the favourite. Favourite 0 is the group that
                // this class links every added, copied and imported tool to.
                DataRow[] rows = this.FavoriteJunctionDataSource.Select("ToolFavoriteID = " + filterId.ToString());

                StringBuilder filterString = new StringBuilder();
                filterString.Append(rows.Length >= 1 ? "ToolID IN (" : "ToolID = -999");

                for (int i = 0; i < rows.Length; i++)
                {
                    // Values come from the junction row's PrimaryKey column, while the filter
                    // names the column ToolID literally, so these two names must agree.
                    filterString.Append(rows[i][PrimaryKey].ToString());
                    if (i + 1 < rows.Length)
                        filterString.Append(",");
                }

                if (rows.Length >= 1)
                    filterString.Append(")");

                // Replaces any text filter on the grid. CurrentFilter itself is left alone, so the
                // next UpdateTable applies it again over this one.
                ManagerDataGridView.FilterString = filterString.ToString();
            }
            catch (Exception ex)
            {
                _logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Stores the filter and applies it to the grid. Example: "ToolTypeID = 1" from a type
        /// tile. The current favourite id is left as the group box set it.
        /// </summary>
        public override void FilterString(string filterString)
        {
            CurrentFilter = filterString;
            ManagerDataGridView.FilterString = filterString;
        }

        public override string FavoriteDisplayMember => "Name";

        public override string FavoriteValueMember => FavoritePrimaryKey;

        /// <summary>
        /// These properties look their tables up by name on every access, so after InitConnection
        /// reloads the DataSet they return the new tables.
        /// </summary>
        public override DataTable FavoriteDataSource => SQLServerConnection.Connection.MyDataSet.Tables[Tables.ToolFavorites.TableName];

        public override DataTable FavoriteJunctionDataSource => SQLServerConnection.Connection.MyDataSet.Tables[Tables.ToolsToolFavorites.TableName];

        public override string PrimaryKey => Tables.Tools.PrimaryKey;

        public override string FavoritePrimaryKey => Tables.ToolFavorites.PrimaryKey;

        public override DataTable ControlDataSource => SQLServerConnection.Connection.MyDataSet.Tables[Tables.Tools.TableName];

        public override int SelectedID
        {
            get
            {
                // Only the first selected row counts, and it must be bound to a DataRowView. The
                // value -1 means nothing is selected.
                if (ManagerDataGridView.SelectedRows.Count > 0)
                {
                    return Convert.ToInt32((ManagerDataGridView.SelectedRows[0].DataBoundItem as DataRowView).Row[PrimaryKey]);
                }

                else
                    return -1;
            }
        }

        public override void TopMenu_Print_Click(object sender, EventArgs e)
        {
            // The preview opens only when SetupPrinter returns true. That happens after both the
            // selection question and the printer dialog are confirmed and Printer has been
            // created.
            if (SetupPrinter())
            {
                PrintPreviewDialog printPreview = new PrintPreviewDialog();
                printPreview.ClientSize = new Size(800, 600);
                printPreview.Document = DataGridPrintDocument;
                printPreview.ShowDialog();
            }
        }

        public override void ImportExportMenu_Import_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The 1-based FilterIndex of the file dialog picks the format: 1 writes CSV, 2 writes XML,
        /// and 3 calls CreateToolList. CSV and XML both ask whether only the selected rows are
        /// wanted. Any answer other than Yes or No returns without writing, even though a file name
        /// was already chosen.
        /// </summary>
        public override void ImportExportMenu_Export_Click(object sender, EventArgs e)
        {

            bool? onlySelectedRows;
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "CSV File (*.csv)|*.csv|XML File (*.xml)|*.xml|Eureka TOOLDB File (*.xml)|*.xml";
            saveFileDialog.FilterIndex = 1;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (saveFileDialog.FilterIndex == 1)
                {
                    // CSV
                    ExportSelectionDlg exportSelect = new ExportSelectionDlg();
                    DialogResult result = exportSelect.ShowDialog();

                    // Yes limits the export to selected rows, No exports all rows, and any other
                    // result cancels.
                    if (result == DialogResult.Yes)
                        onlySelectedRows = true;
                    else if (result == DialogResult.No)
                        onlySelectedRows = false;
                    else
                        return;

                    ExportToCsv(saveFileDialog.FileName, ManagerDataGridView, onlySelectedRows.Value);
                }
                else if (saveFileDialog.FilterIndex == 2)
                {
                    // XML
                    DialogResult result = MessageBox.Show(
                        Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Export_Lines_1) + "\r" + Environment.NewLine +
                        Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Export_Lines_2) + Environment.NewLine +
                        Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Export_Lines_3), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Export),
                        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                    if (result == DialogResult.Yes)
                        onlySelectedRows = true;
                    else if (result == DialogResult.No)
                        onlySelectedRows = false;
                    else
                        return;

                    // The folder and the file name are passed separately, both taken from the
                    // chosen path.
                    ToolManager.Export.XML.ExportToFile(Path.GetDirectoryName(
                         saveFileDialog.FileName),
                         Path.GetFileName(saveFileDialog.FileName),
                         ManagerDataGridView, onlySelectedRows.Value
                         );
                }
                else if (saveFileDialog.FilterIndex == 3)
                {
                    // Eureka 
                    object[] selectedToolIDs = null;
                    // Selected keys are passed as strings. With no selection the array stays null,
                    // and null is what CreateToolList receives.
                    int selectedCount = ManagerDataGridView.SelectedRows.Count;
                    if (selectedCount > 0)
                    {
                        selectedToolIDs = new object[selectedCount];
                        for (int i = 0; i < selectedCount; i++)
                        {
                            selectedToolIDs[i] = ManagerDataGridView.SelectedRows[i].Cells[PrimaryKey].Value.ToString();
                        }
                    }

                    SELNEZO.Roboris.Eureka.CreateToolList(
                        SQLServerConnection.Connection,
                        Path.GetDirectoryName(saveFileDialog.FileName),
                        Path.GetFileName(saveFileDialog.FileName),
                        selectedToolIDs // <-- pass selected tool IDs
                    );
                }
            }
        }

        /// <summary>
        /// Writes one header line and one line per grid row, with semicolons between fields and
        /// every field in double quotes. Each row writes all its cells in column order. With
        /// exportSelected true, only rows marked Selected are written. The file is created or
        /// overwritten, and the using block closes it even when writing fails.
        /// </summary>
        public void ExportToCsv(string filePath, DataGridView gridView, bool exportSelected)
        {
            using (var writer = new StreamWriter(filePath))
            {
                // Every grid column is taken here, hidden ones included, so the header and the
                // cell lists always have the same length.
                IEnumerable<DataGridViewColumn> visibleColumns = gridView.Columns.Cast<DataGridViewColumn>();

                writer.WriteLine(string.Join(";", visibleColumns.Select(col => "\"" + col.HeaderText + "\"")));

                foreach (DataGridViewRow row in gridView.Rows)
                {
                    if (exportSelected == false || row.Selected == true)
                    {
                        var cells = row.Cells.Cast<DataGridViewCell>().Select(cell =>
                                {
                                    // A null cell becomes an empty field. Example: the value a"b,
                                    // a line break and c is written as "a""b c": the break becomes
                                    // a space, the quote is doubled, and the whole value is
                                    // wrapped in quotes.
                                    string value = cell.Value?.ToString() ?? "";

                                    // Remove/replace tabs and newlines
                                    value = value.Replace("\t", " ");
                                    // CRLF is replaced before the single characters, so a Windows
                                    // line break becomes one space rather than two.
                                    value = value.Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ");

                                    // Escape quotes as per CSV spec
                                    value = value.Replace("\"", "\"\"");

                                    return "\"" + value + "\"";
                                });
                        writer.WriteLine(string.Join(";", cells));
                    }
                }
            }
        }

        /// <summary>
        /// Clears the grid filter, then opens the favourite editor set up with the tool favourites
        /// table, the junction table, the tools table and their key fields. After it closes,
        /// UpdateTable writes pending changes and reapplies the current favourite and text filters.
        /// </summary>
        public override void FavoritesControl_Add_Click(object sender, EventArgs e)
        {
            ManagerDataGridView.FilterString = "";

            FavoriteManagementWindow favoritesManagement = new FavoriteManagementWindow();

            favoritesManagement.FavoriteTableName = Tables.ToolFavorites.TableName;
            favoritesManagement.FavoriteIdField = Tables.ToolFavorites.PrimaryKey;
            favoritesManagement.JunctionTableName = Tables.ToolsToolFavorites.TableName;
            favoritesManagement.TableIdField = Tables.Tools.PrimaryKey;
            favoritesManagement.TableName = Tables.Tools.TableName;

            favoritesManagement.NameColumnText = "Tools";
            favoritesManagement.CommentColumnText = "Notes";

            favoritesManagement.ShowDialog();

            UpdateTable();
        }

        /// <summary>
        /// While favoritesMenu is unset, any sender that is not a SideMenuControl is dropped at
        /// once. A SideMenuControl whose value is null or a DataRowView is dropped too; otherwise
        /// that first SideMenuControl is stored as favoritesMenu. Once favoritesMenu is set these
        /// early returns are skipped, but the int check below still ignores any sender that is not
        /// a SideMenuControl.
        /// </summary>
        public override void FavoritesControl_Favorites_SelectedValueChanged(object sender, EventArgs e)
        {
            if ((sender is SideMenuControl) == false && favoritesMenu == null)
                return;

            if (sender is SideMenuControl)
            {
                if ((sender as SideMenuControl).FavoritesComboBoxSelectedValue == null && favoritesMenu == null)
                    return;

                if ((sender as SideMenuControl).FavoritesComboBoxSelectedValue is DataRowView && favoritesMenu == null)
                    return;//Value Type is (System.Data.DataRowView), originating from the tab control with different data structure.
            }

            // Only the first SideMenuControl that gets past the checks is kept; later senders do
            // not replace it.
            if (favoritesMenu == null)
                if (sender is SideMenuControl)
                    favoritesMenu = sender as SideMenuControl;

            // Only an int selected value is taken as a favourite id. Any other value or sender is
            // ignored.
            if (!((sender as SideMenuControl)?.FavoritesComboBoxSelectedValue is int favoriteId))
                return;
            // Example: choosing favourite 4 stores 4 and filters the grid to its tools.
            // CurrentFilter is not cleared, so the next UpdateTable lays a stored text filter over
            // this one.
            CurrentFavoriteID = favoriteId;
            FilterTable(CurrentFavoriteID);
        }

        /// <summary>
        /// Creates a new tool of the selected tool's class and type
        /// and displays the tool dialog.
        /// </summary>
        public override void ActionMenu_Add_Click(object sender, EventArgs e)
        {
            // Any failure ends in an error box that shows the exception message, and no editor
            // opens. This includes having no selected row, where SelectedRows[0] throws.
            try
            {
                // Determine the tool class and type of the selected tool
                int toolClassId = int.Parse(ManagerDataGridView.SelectedRows[0].Cells["ToolClassId"].Value.ToString());
                // Cell values are parsed through ToString, so a null cell throws and lands in the
                // catch below.
                int toolTypeId = int.Parse(ManagerDataGridView.SelectedRows[0].Cells["ToolTypeId"].Value.ToString());
                
                // Create a new tool of the selected tool's class
                Tool newTool = Tool.CreateToolByToolClassId(toolClassId);
                
                // Copy the selected tool's type
                newTool.ToolType = (ToolTypes)toolTypeId;
                // A stored copy of the selected tool's shank, a shank row of its own
                if (newTool is MillTool millTool) millTool.MillToolShankID = RowFunctions.CopyShank(ManagerDataGridView.SelectedRows[0].Cells["MillToolShankID"].Value);
                // Each shank copy runs only when the new tool is of that tool subclass. The copied
                // id replaces the shank id the new tool was created with.
                if (newTool is ProbeTool probeTool) probeTool.ProbeToolShankID = RowFunctions.CopyShank(ManagerDataGridView.SelectedRows[0].Cells["ProbeToolShankID"].Value);

                // Add the new tool to the database
                DataRow row = SQLServerConnection.Connection.MyDataSet.Tables[Tables.Tools.TableName].NewRow();
                // ToDataRow fills the fresh Tools row from the tool object, and the returned row
                // is the one used from here on.
                row = newTool.ToDataRow(row);
                
                // Created keeps any value ToDataRow set, while Modified is always stamped with the
                // current time.
                if (row["Created"] == DBNull.Value) row["Created"] = DateTime.Now;
                row["Modified"] = DateTime.Now;

                // Add to datatable and form
                SQLServerConnection.Connection.MyDataSet.Tables[Tables.Tools.TableName].Rows.Add(row);

                // Like a copy, the new tool is linked to favourite 0, the list of all tools.
                DataRow junctionRow = this.FavoriteJunctionDataSource.NewRow();
                junctionRow[FavoritePrimaryKey] = 0;
                junctionRow[PrimaryKey] = row[PrimaryKey];
                this.FavoriteJunctionDataSource.Rows.Add(junctionRow);

                // The editor is shown modeless in CreateNew mode, so this method returns while it
                // is still open. The row it receives is already in the Tools table and linked to
                // favourite 0.
                ToolDefForm tmiqtoolDefForm = new ToolDefForm(ToolFormMode.CreateNew);
                tmiqtoolDefForm.TMiQToolID = 0;
                tmiqtoolDefForm.ToolTypeID = toolTypeId;
                tmiqtoolDefForm.Row = row; // Pass the populated row directly
                tmiqtoolDefForm.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error creating new tool: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Walks the selected rows and asks about each tool through DeleteDialog until the user
        /// picks delete-all; each confirmed tool is removed from the DataSet with DeleteByToolID.
        /// Abort, Retry and Ignore skip only that tool. Cancel returns at once without UpdateTable,
        /// so tools already removed in this loop stay removed in the DataSet and are written only
        /// by a later save.
        /// </summary>
        public override void ActionMenu_Delete_Click(object sender, EventArgs e)
        {
            int selectedToolsCount = ManagerDataGridView.SelectedRows.Count;

            if (selectedToolsCount > 0)
            {
                DeleteDialog deleteDialog;
                bool? delete = false;
                bool deleteAll = false;

                foreach (DataGridViewRow row in ManagerDataGridView.SelectedRows)
                {
                    delete = false;

                    if (deleteAll == false)
                    {
                        deleteDialog = new DeleteDialog();
                        deleteDialog.Type = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Tool);

                        deleteDialog.Info = new object[] {
                        row.Cells["Name"].Value,
                        row.Cells["Notes"].Value
                       };

                        // The path is the picture folder plus the Picture cell. An empty cell
                        // gives the folder path itself, and File.Exists returns false for a
                        // folder, so the dialog then has no image.
                        string imagepath = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.PicturePath) + System.IO.Path.DirectorySeparatorChar + row.Cells["Picture"].Value?.ToString();

                        if (File.Exists(imagepath))
                            deleteDialog.ItemImage = Image.FromFile(imagepath);

                        // selectedToolsCount drops by one per row, so this flag is true while more
                        // than one selected tool is left and false for the last one.
                        deleteDialog.MultipleDelete = (selectedToolsCount > 1);

                        switch (deleteDialog.ShowDialog())
                        {
                            case DialogResult.Abort:
                            case DialogResult.Retry:
                            case DialogResult.Ignore:
                                break;
                            case DialogResult.OK:
                                // Choosing delete-all makes every later row in this loop delete
                                // without a prompt.
                                deleteAll = deleteDialog.DeleteAll;
                                delete = true;
                                break;
                            case DialogResult.Cancel:
                                return;
                        }

                    }
                    else
                        delete = true;

                    if (delete == true)
                    {
                        int toolID = Convert.ToInt32(row.Cells[PrimaryKey].Value);
                        Tables.Tools.DeleteByToolID(SQLServerConnection.Connection.MyDataSet, toolID);
                    }

                    selectedToolsCount--;
                }

                // Writes the deletions and rebinds the grid. This runs only when the loop finished
                // without a Cancel.
                UpdateTable();
            }
            else
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Select_Type).Replace("$TYPE",
                    Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Tool)),
                    Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Info), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        public override void ActionMenu_Duplicate_Click(object sender, EventArgs e)
        {
            try
            {
                DuplicateToolUI();
            }
            catch (Exception ex)
            {

                // A failure during duplication is only logged. Rows added to the DataSet before
                // the failure are left where they are.
                _logger.Error(ex.ToString());
            }


        }
        /// <summary>
        /// Copies every selected tool as a new row. For a tool with a mill shank, the shank row is
        /// copied and written at once with InsertMillToolShanks, and the new tool points at that
        /// copy. Junction rows link each copy to favourite 0 and, when one is chosen, to the
        /// current favourite. A single UpdateTable at the end writes the rest. The keys are read
        /// into an array before any row is added, so the loop does not depend on the grid's
        /// selection.
        /// </summary>
        private void DuplicateToolUI()
        {
            if (ManagerDataGridView.SelectedRows.Count > 0)
            {
                DataView table = new DataView(SQLServerConnection.Connection.MyDataSet.Tables[Tables.Tools.TableName]);
                DataView tablemillshank = new DataView(SQLServerConnection.Connection.MyDataSet.Tables[Tables.MillToolShanks.TableName]);


                // Sorting both views on their keys lets Find look rows up by key below.
                table.Sort = PrimaryKey;
                tablemillshank.Sort = "MillToolShankID";



                int[] toolIDs = new int[ManagerDataGridView.SelectedRows.Count];

                for (int index = 0; index < ManagerDataGridView.SelectedRows.Count; index++)
                    toolIDs[index] = Convert.ToInt32(ManagerDataGridView.SelectedRows[index].Cells[PrimaryKey].Value);

                foreach (int toolID in toolIDs)
                {
                    // Find returns -1 for a key that is not in the view, and indexing the view
                    // with -1 throws.
                    DataRowView row = table[table.Find(toolID)];

                    // An empty string means the tool has no shank, since DBNull converts to an
                    // empty string.
                    string oldMillToolShankID = row.Row["MillToolShankID"].ToString();
                    // duplicate mill tool shank first then the tool

                    if (oldMillToolShankID != "")
                    {

                        DataRowView rowshank = tablemillshank[tablemillshank.Find(Convert.ToInt32(oldMillToolShankID))];
                        DataRow shhankrows = SQLServerConnection.Connection.MyDataSet.Tables[Tables.MillToolShanks.TableName].NewRow();
                        // The key NewRow placed in the new shank row is saved before ItemArray
                        // overwrites every column with the source shank's values. It is then
                        // written back, so the copy does not reuse the source shank's id.
                        Int32 shhankrows_IDAssignedfromDB = Convert.ToInt32(shhankrows["MillToolShankID"].ToString());
                        shhankrows.ItemArray = rowshank.Row.ItemArray;
                        // overwriting the old mill tool shank id by the new one assigned from the possible query
                        shhankrows["MillToolShankID"] = shhankrows_IDAssignedfromDB;
                        SQLServerConnection.Connection.MyDataSet.Tables[Tables.MillToolShanks.TableName].Rows.Add(shhankrows);

                        // The shank is written right away, and its id is read back afterwards. The
                        // tool copy therefore refers to the shank id as it stands after the
                        // insert.
                        SQLServerConnection.Connection.InsertMillToolShanks();

                        oldMillToolShankID = shhankrows["MillToolShankID"].ToString();
                    }

                    DataRow newRow = SQLServerConnection.Connection.MyDataSet.Tables[Tables.Tools.TableName].NewRow();

                    // Same pattern as the shank: keep the key NewRow supplied, copy all values,
                    // and put the key back after the copy.
                    int newToolID = Convert.ToInt32(newRow[PrimaryKey].ToString());
                    // ItemArray replaces every column with the source tool's values, so it comes
                    // before the MillToolShankID of the copied shank is set below.
                    newRow.ItemArray = row.Row.ItemArray;
                    // Example: a shank copy id of "57" parses and is stored. An empty string fails
                    // to parse, and the tool copy gets no shank.
                    if (int.TryParse(oldMillToolShankID?.ToString(), out int newShankID))
                    {
                        newRow["MillToolShankID"] = newShankID;
                    }
                    else
                    {
                        newRow["MillToolShankID"] = DBNull.Value; // or set a default value
                    }

                    newRow[PrimaryKey] = newToolID;
                    // Example: "EndMill" becomes "EndMill_" followed by the localized Duplicate
                    // button text.
                    newRow["Name"] = row["Name"]?.ToString() + "_" + Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Duplicate);
                    newRow["Created"] = DateTime.Now;
                    // A copy starts with Created set to now and no Modified time, whatever the
                    // source had.
                    newRow["Modified"] = DBNull.Value;
                    SQLServerConnection.Connection.MyDataSet.Tables[Tables.Tools.TableName].Rows.Add(newRow);


                    DataRow junctionRow = this.FavoriteJunctionDataSource.NewRow();
                    junctionRow[FavoritePrimaryKey] = Convert.ToString(0);
                    junctionRow[PrimaryKey] = newRow[PrimaryKey];
                    this.FavoriteJunctionDataSource.Rows.Add(junctionRow);


                    // Favourite 0 is always linked above, so a second link is added only for a
                    // real group, and no tool gets two links to 0.
                    if (CurrentFavoriteID != 0)
                    {
                        junctionRow = this.FavoriteJunctionDataSource.NewRow();
                        junctionRow[FavoritePrimaryKey] = Convert.ToString(CurrentFavoriteID);
                        junctionRow[PrimaryKey] = newRow[PrimaryKey];
                        this.FavoriteJunctionDataSource.Rows.Add(junctionRow);
                    }


                }


                UpdateTable();
            }

            else
            {
                // Shown when nothing is selected. The same message is also logged at Info level.
                string message = Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Select_Type).Replace("$TYPE", Languages.GetString(
              Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Tool));
                _logger.Info(message);
                MessageBox.Show(message,
                    Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Info), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Renders the one tool selected in JalnoVia to a fixed temp bitmap and returns its path.
        /// It returns empty when zero or several tools are selected, and shows a message in both
        /// cases.
        /// </summary>
        public string GetToolImageFromGibbs()
        {
            var numTools = ManagedToolFunctions.GetNumberOfSelectedTools();
            string path = string.Empty;

            if (numTools > 0)
            {
                if (numTools > 1)
                {

                    System.Windows.Forms.MessageBox.Show("Select Only 1 Tool In JalnoVia");
                    return string.Empty;
                }
                else if (numTools == 1)
                {
                    Tool[] tools = Tool.GetSelectedToolsFromGibbs();

                    foreach (Tool tool in tools)
                    {
                        path = "C:\\ProgramData\\FendaVo\\Images\\TempImage.bmp";

                        // Only one tool can reach this loop, since more than one returns earlier.
                        // Each call overwrites the same fixed bitmap file.
                        ManagedToolFunctions.RenderTool(tool.Cell, path);
                    }
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Select Giibs tool");
            }

            return path;
        }
        /// <summary>
        /// On .NET Framework this attribute lets the catch below also receive corrupted-state
        /// exceptions such as access violations, instead of the process ending.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        [SecurityCritical]
        public void TMiQ_Import_Click(object sender, EventArgs e, TMiQ_Tool tm)
        {
            // Imports the tools selected in the external list. One tool gets a named row, a
            // rendered picture and an import editor. Several tools go in without editors into a
            // favourite group chosen in ImportToGroupDialog, and tm is then asked to show that
            // group. Every failure is logged only.
            try
            {
                var numTools = ManagedToolFunctions.GetNumberOfSelectedTools();
                // The count and the tool array are read in separate calls; the single-tool branch
                // takes the first array element.
                Tool[] tools = Tool.GetSelectedToolsFromGibbs();

                if (numTools == 1)
                {
                    // Handle single tool import
                    Tool tool = tools[0];
                    DataRow row = tool.ToDataRow(SQLServerConnection.Connection.MyDataSet.Tables[Tables.Tools.TableName].NewRow());

                    // Open the dialog box and pass it a row to work with
                    var atoolDefForm = new ToolDefForm(ToolFormMode.Import);
                    // The casts need ToolClassID and ToolTypeID to hold boxed ints. A DBNull or
                    // any other type throws into the catch.
                    atoolDefForm.ToolClassID = (int)row["ToolClassID"];
                    atoolDefForm.ToolTypeID = (int)row["ToolTypeID"];
                    atoolDefForm.Row = row;
                    _ToolTypeID = atoolDefForm.ToolTypeID;
                    // Example: a type id found in the ToolTypes table names the row after that
                    // type, and an unknown id names it "Tool".
                    if (_toolTypeNames.TryGetValue(_ToolTypeID, out string toolName))
                    {
                        row["Name"] = toolName;
                    }
                    else
                    {
                        row["Name"] = "Tool";
                    }

                    // GetRandomFileName gives an 8.3 name. ChangeExtension swaps its random
                    // extension for .bmp, so each import renders to a new temp file.
                    string randomFileName = Path.Combine(Path.GetTempPath(), Path.ChangeExtension(Path.GetRandomFileName(), ".bmp"));
                    bool renderResult = ManagedToolFunctions.RenderTool(tool.Cell, randomFileName);
                    // A failed render leaves the editor with an empty picture path.
                    if (renderResult)
                    {
                        atoolDefForm.GibbsImagePath = randomFileName;
                    }
                    else
                    {
                        atoolDefForm.GibbsImagePath = string.Empty;
                    }

                    // Created is stamped only when ToDataRow left it empty; Modified is set to now
                    // in both branches.
                    if (row["Created"].ToString() == "")
                    {
                        row["Created"] = DateTime.Now;
                        row["Modified"] = DateTime.Now;
                    }
                    else if (row["Created"] != "")
                    {
                        row["Modified"] = DateTime.Now;
                    }




                    SQLServerConnection.Connection.MyDataSet.Tables["Tools"].Rows.Add(row);
                    // Both writes run before the junction row is built, so the junction row takes
                    // the ToolID the row holds after the write.
                    SQLServerConnection.Connection.InsertAll();
                    SQLServerConnection.Connection.UpdateAll();


                    DataRow junctionRow = this.FavoriteJunctionDataSource.NewRow();
                    junctionRow["ToolFavoriteID"] = "0";
                    junctionRow[PrimaryKey] = row["ToolID"];
                    // The junction row to favourite 0 is only added to the DataSet here and is not
                    // written in this method. ImportFromGibbs then continues with this control.
                    this.FavoriteJunctionDataSource.Rows.Add(junctionRow);

                    atoolDefForm.ImportFromGibbs(this);
                }
                else if (numTools > 1)
                {
                    // Handle multiple tool import
                    int favoriteGroupId = 0;
                    string groupName = string.Empty;

                    // Cancel on the group dialog ends the import before any row is added. OK
                    // supplies the group id and name.
                    using (ImportToGroupDialog dlg = new ImportToGroupDialog())
                    {
                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            favoriteGroupId = dlg.ResultOption;
                            groupName = dlg.GroupName;
                        }
                        else
                        {
                            return;
                        }
                    }

                    DataRow existingGroup = SQLServerConnection.Connection.MyDataSet.Tables["ToolFavorites"]
                        .AsEnumerable()
                        .FirstOrDefault(r => r.Field<int>("ToolFavoriteID") == favoriteGroupId);

                    foreach (Tool tool in tools)
                    {
                        DataRow row = tool.ToDataRow(SQLServerConnection.Connection.MyDataSet.Tables[Tables.Tools.TableName].NewRow());

                        // Same naming rule as the single import: the ToolTypes name when known,
                        // otherwise "Tool".
                        _ToolTypeID = (int)row["ToolTypeID"];
                        if (_toolTypeNames.TryGetValue(_ToolTypeID, out string toolName))
                        {
                            row["Name"] = toolName;
                        }
                        else
                        {
                            row["Name"] = "Tool";
                        }
                        string imagePath = Path.GetTempPath() + Path.GetRandomFileName();

                        if (Path.HasExtension(imagePath))
                            imagePath = imagePath.Remove(imagePath.Length - 4) + ".bmp";
                        else
                            imagePath += ".bmp";

                        if (row["Created"].ToString() == "")
                        {
                            row["Created"] = DateTime.Now;
                            row["Modified"] = DateTime.Now;
                        }
                        else if (row["Created"] != "")
                        {
                            row["Modified"] = DateTime.Now;
                        }


                        // Each tool is written as soon as it is added, so its ToolID holds the
                        // saved value when the junction rows take it.
                        SQLServerConnection.Connection.MyDataSet.Tables["Tools"].Rows.Add(row);
                        SQLServerConnection.Connection.InsertAll();
                        SQLServerConnection.Connection.UpdateAll();

                        DataRow junctionRow = this.FavoriteJunctionDataSource.NewRow();
                        // Example: group 5 links each tool to 5 and then to 0. Group 0 links it to
                        // 0 only, with no second row.
                        junctionRow["ToolFavoriteID"] = Convert.ToString(favoriteGroupId);
                        junctionRow[PrimaryKey] = row["ToolID"];
                        this.FavoriteJunctionDataSource.Rows.Add(junctionRow);

                        if (favoriteGroupId != 0)
                        {
                            junctionRow = this.FavoriteJunctionDataSource.NewRow();
                            junctionRow["ToolFavoriteID"] = Convert.ToString(0);
                            junctionRow[PrimaryKey] = row["ToolID"];
                            this.FavoriteJunctionDataSource.Rows.Add(junctionRow);
                        }
                    }

                    // The junction rows from each pass are written by the next pass's InsertAll
                    // and UpdateAll. This last pair writes the ones from the final pass.
                    SQLServerConnection.Connection.InsertAll();
                    SQLServerConnection.Connection.UpdateAll();

                    // tm may be null, and then no group is shown.
                    if (tm != null)
                        tm.ShowFavoriteGroup(favoriteGroupId);
                }
            }
            catch (Exception ex)
            {

                _logger.Error("TMiQ_Import_Click: " +ex.ToString());
            }
        }

        public void ToolDefFormImport_ClickOK(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Imports every tool selected in JalnoVia. The first tool's dialog can choose "add all",
        /// which makes the rest go in without prompts and with the same favourite group. Cancel on
        /// a prompt drops that tool and its shank row.
        /// </summary>
        public override void GibbsMenu_Import_Click(object sender, EventArgs e)
        {
            if (ManagedToolFunctions.GetNumberOfSelectedTools() > 0)
            {
				// Once true, later tools skip the dialog and are filled by PopulateRow, with the
				// group chosen on the dialog where the user picked add-all.
				bool wasImported = false;
                // Stays -1 until a dialog is confirmed. Only values above 0 add a group link, so
                // favourite 0 is never linked twice.
                int favoriteGroupIdWhenImported = -1;

                Tool[] tools = Tool.GetSelectedToolsFromGibbs();

                if (tools != null)
                {
                    foreach (Tool tool in tools)
                    {
                       
                        if (tool != null)
                        {
                            ToolDialog dialog = new ToolDialog();
                            dialog.NewTool = false;
                            dialog.ImportedTool = true;

                            // Example: a random name such as "k3f9a1qz.2mx" has a four-character
                            // extension, so Remove(Length - 4) drops ".2mx" and ".bmp" is
                            // appended.
                            string gibbsImagePath = Path.GetTempPath() + Path.GetRandomFileName();

                            if (Path.HasExtension(gibbsImagePath))
                                gibbsImagePath = gibbsImagePath.Remove(gibbsImagePath.Length - 4) + ".bmp";
                            else
                                gibbsImagePath += ".bmp";

                            // Only a successful render gives the dialog a picture path; otherwise
                            // it gets an empty string.
                            if (ManagedToolFunctions.RenderTool(tool.Cell, gibbsImagePath))
                                dialog.GibbsImagePath = gibbsImagePath;
                            else
                                dialog.GibbsImagePath = "";

                            // The row is built but not yet added to the Tools table. A cancelled
                            // tool therefore needs no removal other than its shank row.
                            DataRow row = tool.ToDataRow(SQLServerConnection.Connection.MyDataSet.Tables[Tables.Tools.TableName].NewRow());

                            dialog.Row = row;
                            dialog.MultipleToolsAdded = (tools.Length > 1);
                            // The dialog starts on the current favourite and may return a
                            // different one, which is then used for the group link.
                            dialog.FavoriteID = this.CurrentFavoriteID;

                            if (!wasImported)
                            {
                                if (dialog.ShowDialog() != DialogResult.OK)
                                {
                                    if (row["MillToolShankID"].ToString() != "")
                                    {
                                        Tables.MillToolShanks.DeleteByMillToolShankID(
                                            SQLServerConnection.Connection.MyDataSet,
                                            Convert.ToInt32(row["MillToolShankID"].ToString())
                                            );
                                    }
                                    continue;
                                }

                                // Prompt only do once if user clicked OK once
                                wasImported = dialog.AddAll;
                                // Remembered for the tools imported without a dialog after
                                // add-all, and refreshed by every later confirmed dialog
                                // otherwise.
                                favoriteGroupIdWhenImported = dialog.FavoriteID;
                            }
                            else
                            {
                                //This is called when the user presses ADD ALL Button
                                dialog.PopulateRow();
                            }

                            //ADD HOLDER To TOOL

                            if (HasCustomToolHolder(row))
                            {
                                // ImportHolder may show its own dialog. On success it calls
                                // UpdateTable, which also writes the tools added earlier in this
                                // loop. A return of 0 means no holder was added, and the tool
                                // keeps its holder fields.
                                int holderId = ImportHolder(tool);
                                if (holderId != 0)
                                {
                                    row["HolderID"] = holderId;
                                    row["ToolHolderTypeID"] = "4";
                                }


                            }

                            // A row stamped here gets Created only and no Modified time. A row
                            // that already had Created gets Modified instead.
                            if (row["Created"].ToString() == "")
                            {
                                row["Created"] = DateTime.Now;
                            }
                            else if (row["Created"] != "")
                            {
                                row["Modified"] = DateTime.Now;
                            }
                           


                            SQLServerConnection.Connection.MyDataSet.Tables[Tables.Tools.TableName].Rows.Add(row);

                            // Every imported tool is linked to favourite 0. When a group above 0
                            // was chosen, the group link is added just before the 0 link.
                            DataRow junctionRow = this.FavoriteJunctionDataSource.NewRow();
                            junctionRow[FavoritePrimaryKey] = Convert.ToString(0);
                            junctionRow[PrimaryKey] = row[PrimaryKey];

                            if (favoriteGroupIdWhenImported > 0)
                            {
                                DataRow groupJunctionRow = this.FavoriteJunctionDataSource.NewRow();
                                groupJunctionRow[FavoritePrimaryKey] = Convert.ToString(favoriteGroupIdWhenImported);
                                groupJunctionRow[PrimaryKey] = row[PrimaryKey];

                                this.FavoriteJunctionDataSource.Rows.Add(groupJunctionRow);
                            }
                            this.FavoriteJunctionDataSource.Rows.Add(junctionRow);

                            this.ManagerDataGridView_SelectionChanged(null, null);
                        }
                    }
                }

                // Selects the last grid row and scrolls it to the top. rowNumber counts from 1, so
                // the last row is at index rowNumber - 1, and an empty grid skips the loop.
                int rowNumber = 0;
                int totalRows = this.ManagerDataGridView.RowCount;
                foreach (DataGridViewRow dgrow in this.ManagerDataGridView.Rows)
                {
                    rowNumber++;
                    if (rowNumber == totalRows)
                    {
                        dgrow.Selected = true;
                        this.ManagerDataGridView.FirstDisplayedScrollingRowIndex = rowNumber - 1;
                    }
                }

            }
            // Reached whether or not anything was selected in the external list, so the method
            // always ends with a duplicate check, a write and a full reload.
            var currentFav = this.CurrentFavoriteID;
            // CheckForDuplicates works on rows still in the Added state, so it has to run before
            // UpdateTable writes them. An import that matches an existing tool is dropped, and its
            // group links move to the existing tool.
            this.CheckForDuplicates();
            this.UpdateTable();

            // Reload Database
            SQLServerConnection.InitConnection();

            // Reload Database Data
            LoadControl(false);

            // The favourite captured before the reload is set back on the side menu, so it shows
            // the same group after LoadControl rebinds.
            if (favoritesMenu != null)
               favoritesMenu.FavoritesComboBoxSelectedValue = currentFav;
        }

        /// <summary>
        /// Class "0" counts when its mill holder type is "1", and class "1" when its lathe holder
        /// type is "3". Any other class, or a DBNull field, which reads as an empty string, gives
        /// false. Values are compared as text, so the int 1 and the string "1" behave alike.
        /// </summary>
        private bool HasCustomToolHolder(DataRow row)
        {
            if (row["ToolClassID"].ToString() == "0")
            {
                return row["MillToolHolderTypeID"].ToString() == "1";
            }
            else if (row["ToolClassID"].ToString() == "1")
            {
                return row["LatheToolHolderTypeID"].ToString() == "3";
            }
            return false;
        }

        private void ImportCustomToolHolder(DataRow row, int gibbsId, string toolName, string imagePath)
        {
            Holder holder = new Holder();

            if (holder.supportedToolHolder(gibbsId))
            {
                DataRow holderRow = SQLServerConnection.Connection.MyDataSet.Tables[Tables.Holders.TableName].NewRow();

                holderRow["Name"] = toolName + "_holder";

                string filename = toolName + "_holder.x_t";
                int counter = 1;

                while (File.Exists(filename))
                {
                    filename = toolName + "_" + counter + "_holder.x_t";
                    counter++;
                }
                holderRow["HolderFile"] = filename;

                holderRow["HolderClassID"] = 0;
                holderRow["Notes"] = "";
                holderRow["Picture"] = imagePath;

                holder.File = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.HolderPath) + "\\" + filename;

                string randomName = Path.GetRandomFileName();
                string tempFile = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.Temp) + "\\" + randomName;

                holder.fromGibbs(gibbsId, tempFile);

                if (holderRow["Created"].ToString() == "")
                {
                    holderRow["Created"] = DateTime.Now;
                }
                else
                {
                    holderRow["Modified"] = DateTime.Now;
                }

                SQLServerConnection.Connection.MyDataSet.Tables[Tables.Holders.TableName].Rows.Add(holderRow);

                DataRow junctionRow = SQLServerConnection.Connection.MyDataSet.Tables[Tables.HoldersHolderFavorites.TableName].NewRow();
                junctionRow[Tables.HolderFavorites.PrimaryKey] = Convert.ToString(0);
                junctionRow[Tables.Holders.PrimaryKey] = holderRow[Tables.Holders.PrimaryKey];

                SQLServerConnection.Connection.MyDataSet.Tables[Tables.HoldersHolderFavorites.TableName].Rows.Add(junctionRow);
                SQLServerConnection.Connection.InsertHolders();

                row["HolderID"] = holderRow[Tables.Holders.PrimaryKey];
                row["ToolHolderTypeID"] = "4";
            }
        }

        /// <summary>
        /// Sends the selected tools to JalnoVia in grid order, with their holders. A tool with no
        /// position stops the export and opens its dialog. A cancelled clash also stops the export,
        /// and tools sent before it stay in Gibbs.
        /// </summary>
        public override void GibbsMenu_Export_Click(object sender, EventArgs e)
        {
            // The selection is copied into a list so it can be sorted with DataRowCompare before
            // the export walks it.
            List<DataGridViewRow> selectedRowSort = new List<DataGridViewRow>();

            foreach (DataGridViewRow row in this.ManagerDataGridView.SelectedRows)
            {
                selectedRowSort.Add(row);
            }

            //cache the selection order, then sort explicitly on the rows index
            selectedRowSort.Sort(new DataRowCompare());

            // Shared by all tools in this export. After the first confirmed Replace warning,
            // ToolPositionUsed sets it to false, so later replacements in the same run do not ask
            // again.
            bool continueOperation = true; // confirmation of continuation

            foreach (DataGridViewRow row in selectedRowSort)
            {
                DataRow dataRow = ((DataRowView)row.DataBoundItem).Row;

                Tool tool = Tool.GetToolFromDataRow(dataRow);
                int pos = 0;
                // When UseGibbsToolId is true, the tool goes to the position GetLastTool returns,
                // with no clash check. Otherwise its stored GibbsToolId is the target.
                if (tool.UseGibbsToolId)
                {
                    pos = ManagedToolFunctions.GetLastTool();
                    tool.ToGibbs(pos);
                }
                else
                {
                    // An id of 0 means the tool has no position. After the error box, whose OK or
                    // Cancel answer is not read, the tool dialog opens and the rest of the export
                    // is dropped.
                    if (tool.GibbsToolId == 0)
                    {
                        MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_ToolIDMissing),
                            Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error), MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
                        // OpenToolDialog uses this index only as a check for 0 or more; the dialog
                        // edits the first selected grid row.
                        OpenToolDialog(Convert.ToInt32(selectedRowSort.IndexOf(row)));
                        return; // Do not continue
                    }
                    else
                    {
                        // Check if position is taken
                        if (ManagedToolFunctions.IsToolPositionUsed(tool.GibbsToolId))
                        {
                            // if position is taken ask the user with options
                            // Replace Old Tool
                            // Insert + Move other tools
                            // Append to the end of the gibbs tool list
                            if (!ToolPositionUsed(dataRow, tool, ref pos, ref continueOperation))
                            {
                                // canceled
                                return;
                            }
                        }
                        else
                        {
                            // Position is not taken, export normally
                            pos = tool.GibbsToolId;
                            // The position is free, so the tool goes exactly to its stored id.
                            tool.ToGibbs(pos);
                        }
                    }

                }






                // This holder test is wider than HasCustomToolHolder: a mill holder type whose
                // text contains "shell", in any case, also counts. Missing columns and a DBNull
                // class are checked before anything is read.
                bool hasCustomHolder = false;
                if (dataRow.Table.Columns.Contains("ToolClassID") && dataRow["ToolClassID"] != DBNull.Value)
                {
                    int toolClassId = Convert.ToInt32(dataRow["ToolClassID"]);
                    if (toolClassId == 0 && dataRow.Table.Columns.Contains("MillToolHolderTypeID"))
                    {
                        var val = dataRow["MillToolHolderTypeID"];
                        // Example: "1" or "ShellMill" counts as a custom holder; "2" does not.
                        if (val != DBNull.Value && (val.ToString() == "1" || val.ToString().ToLower().Contains("shell")))
                            hasCustomHolder = true;
                    }
                    else if (toolClassId == 1 && dataRow.Table.Columns.Contains("LatheToolHolderTypeID"))
                    {
                        var val = dataRow["LatheToolHolderTypeID"];
                        if (val != DBNull.Value && val.ToString() == "3")
                            hasCustomHolder = true;
                    }
                }

                if (hasCustomHolder)
                {
                    int holderId;
                    if (dataRow.Table.Columns.Contains("HolderID") &&
                        dataRow["HolderID"] != DBNull.Value &&
                        int.TryParse(dataRow["HolderID"].ToString(), out holderId) &&
                        holderId > 0)
                    {
                        // pos is the position the tool was just sent to, so the holder attaches to
                        // that tool.
                        ExportToolHolder(holderId, pos);
                    }
                    else
                    {
                        // A missing holder only warns. The tool stays exported, and the loop goes
                        // on with the next row.
                        MessageBox.Show(
                            $"Tool '{dataRow["Name"]}' requires a holder, but none is assigned!\n\n" +
                            "Assign a valid HolderID in your tool manager before export.",
                            "Holder Not Assigned",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning
                        );
                    }
                }
            }
        }

        /// <summary>
        /// Sends one tool to JalnoVia by id, with the same position rules as the menu export.
        /// Select(...)[0] throws if no tool has this id.
        /// </summary>
        public void GibbsMenu_Export_FromToolDef(object sender, EventArgs e, int toolId)
        {
            DataRow dataRow = SQLServerConnection.Connection.MyDataSet.Tables[Tables.Tools.TableName]
                .Select($"ToolID = {toolId}")[0];

            bool continueOperation = true;
            Tool tool = Tool.GetToolFromDataRow(dataRow);
            int pos = 0;

            // Same position rules as the menu export, applied to this single row.
            if (tool.UseGibbsToolId)
            {
                pos = ManagedToolFunctions.GetLastTool();
                tool.ToGibbs(pos);
            }
            else
            {
                if (tool.GibbsToolId == 0)
                {
                    MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_ToolIDMissing),
                        Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error), MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
                    // The index here is the row's place in the Tools DataTable, not in the grid.
                    // OpenToolDialog still edits the first selected grid row.
                    OpenToolDialog(dataRow.Table.Rows.IndexOf(dataRow));
                    return; // Do not continue
                }
                else
                {
                    if (ManagedToolFunctions.IsToolPositionUsed(tool.GibbsToolId))
                    {
                        if (!ToolPositionUsed(dataRow, tool, ref pos, ref continueOperation))
                        {
                            return;
                        }
                    }
                    else
                    {
                        pos = tool.GibbsToolId;
                        tool.ToGibbs(pos);
                    }
                }
            }

            // Check for holder and export if needed
            bool hasCustomHolder = false;
            // This holder test matches HasCustomToolHolder and lacks the "shell" text rule of the
            // menu export.
            if (dataRow["ToolClassID"].ToString() == "0")
            {
                hasCustomHolder = dataRow["MillToolHolderTypeID"].ToString() == "1";
            }
            else if (dataRow["ToolClassID"].ToString() == "1")
            {
                hasCustomHolder = dataRow["LatheToolHolderTypeID"].ToString() == "3";
            }
            if (hasCustomHolder && dataRow["HolderID"] != DBNull.Value)
            {
                ExportToolHolder(Convert.ToInt32(dataRow["HolderID"]), pos);
            }
        }

        /// <summary>
        /// Exports the holder and attaches it to the tool position.
        /// </summary>
        /// <param name="holderId">The id of the holder.</param>
        /// <param name="pos">The tool position.</param>
        private void ExportToolHolder(int holderId, int pos)
        {
            // Rows.Find looks up by the Holders table's primary key and returns null when no row
            // has holderId; the next line then throws.
            DataRow dataRowHolder = SQLServerConnection
                .Connection
                .MyDataSet.Tables[Tables.Holders.TableName].Rows.Find(holderId);

            string file = dataRowHolder["HolderFile"].ToString();
            string name = dataRowHolder["Name"].ToString();

            // The holder file path joins the holder folder and the stored file name with a
            // backslash.
            Holder holder = new Holder
            {
                File = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.HolderPath) + "\\" + file,
                Name = name
            };

            // The holder is sent, then attached at the origin (0,0,0) of the tool at pos, then
            // cleaned up. cleanup is not reached if either earlier call throws.
            holder.toGibbs();
            holder.attachToTool(pos, new JalnoVia.Drawing.Point3D(0,0,0));
            holder.cleanup();
        }

        /// <summary>
        /// A tool exists in gibbs at the position required to place this tool. So, here the user is given three
        /// options:
        /// 1. Replace
        /// 2. Insert and Move Down (will place this tool in the specified position and move the tool that existed there originally and all subsequent tools down on position
        /// 3. Add to end
        /// </summary>
        /// <param name="row"></param>
        /// <param name="t"></param>
        /// <param name="pos"></param>
        /// <param name="showWarning"></param>
        /// <returns></returns>
        private bool ToolPositionUsed(DataRow row, Tool t, ref int pos, ref bool showWarning)
        {
            GibbsToolExportConflictDialog dlg = new GibbsToolExportConflictDialog();
            dlg.Row = row;
            // Any result other than OK from the conflict dialog returns false, and both export
            // callers then stop.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                switch (dlg.SelectedAction)
                {
                    case GibbsToolExportConflictDialog.Action.Replace:
                        {
                            //Warning Dialog to not show again
                            if (showWarning)
                            {
                                // The warning shows only while showWarning is true. Declining it
                                // returns false, like a cancel; accepting it sets the caller's
                                // flag to false for the rest of the run.
                                DialogResult result = MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.War_Tool_Op),
                            Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Warning), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);

                                if (result != DialogResult.OK)
                                    return false;

                                showWarning = false;
                            }
                            // Continue Replace Old

                            // delete and export tool as normal
                            pos = t.GibbsToolId;
                            // Replace keeps the stored position: the tool already there is deleted
                            // first, then this tool is sent into that slot.
                            ManagedToolFunctions.DeleteTool(pos);
                            t.ToGibbs(pos);
                            break;
                        }
                    case GibbsToolExportConflictDialog.Action.Insert:
                        {
                            // Insert sends the tool to whatever position GetFreeTool returns. No
                            // other tool is moved in this method.
                            pos = ManagedToolFunctions.GetFreeTool();
                            t.ToGibbs(pos);
                            break;
                        }
                    case GibbsToolExportConflictDialog.Action.Add:
                        {
                            // Add appends the tool at the position GetLastTool returns.
                            pos = ManagedToolFunctions.GetLastTool();
                            t.ToGibbs(pos);
                            break;
                        }
                }

                // Returns true for any confirmed action. An action outside the three cases leaves
                // pos unchanged and sends nothing, yet still returns true.
                return true;
            }

            return false;
        }

        private string GetHolderPathFile()
        {
            // A null folder path becomes an empty string.
            return ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.HolderPath) ?? "";
        }

        private string GetHolderPathImage()
        {
            return ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.PicturePath) ?? "";
        }

        /// <summary>
        /// Example: for name "Drill" and extension "x_t", the result is "Drill_holder.x_t" if that
        /// file is free, otherwise "Drill_holder_1.x_t", then "Drill_holder_2.x_t", until a free
        /// name is found in path. The path is used only for the check, and the result has no
        /// folder.
        /// </summary>
        private string GetHolderFileName(string name, string path, string extension)
        {
            string holderFileName = name + "_holder." + extension;
            int counterFile = 1;
            while (File.Exists(path + "\\" + holderFileName))
            {
                holderFileName = string.Format("{0}_holder_{1}.{2}", name, counterFile, extension);
                counterFile++;
            }

            return holderFileName;
        }

        /// <summary>
        /// Only Name, Picture and HolderFile are set; the other columns keep their NewRow defaults.
        /// The row is not added to the table here.
        /// </summary>
        private DataRow GetImportHolderDataRow(string nameHolder, string tmpFileImage, string nameFileHolder)
        {
            DataRow holderrow = SQLServerConnection.Connection.MyDataSet.Tables[Tables.Holders.TableName].NewRow();
            holderrow["Name"] = nameHolder;
            holderrow["Picture"] = tmpFileImage;
            holderrow["HolderFile"] = nameFileHolder;

            return holderrow;
        }

        private DialogResult ShowImportDialog(Holder holder, DataRow row)
        {
            // The editor is modal and opens in imported mode on the row. The caller acts only on
            // OK.
            HolderDialog dialog = new HolderDialog();
            dialog.NewHolder = false;
            dialog.ImportedHolder = true;
            dialog.Row = row;
            return dialog.ShowDialog();
        }

        /// <summary>
        /// Builds the Holder from the tool's name, with File in the holder folder and ImagePath in
        /// the temp folder. fromGibbs runs only when supportedToolHolder accepts the tool's
        /// GibbsIndexSelected, with the temp image path as its second argument. Otherwise it
        /// returns false, and holder is set but nothing was read into it.
        /// </summary>
        private bool GetImportHolder(Tool tool, string pathFileHolder, string nameFileHolder, string pathFileImageTemp, string nameFileImageTemp, out Holder holder)
        {
            holder = new Holder();
            holder.Name = tool.Name;
            holder.File = pathFileHolder + "\\" + nameFileHolder;
            // pathFileImageTemp comes from Path.GetTempPath, which ends with a separator, so plain
            // concatenation forms the path.
            holder.ImagePath = pathFileImageTemp + nameFileImageTemp;
            if (holder.supportedToolHolder(tool.GibbsIndexSelected))
            {
                holder.fromGibbs(tool.GibbsIndexSelected, pathFileImageTemp + nameFileImageTemp);
                return true;
            }
            
            return false;            
        }

        /// <summary>
        /// Checks if a holder exists in Gibbs, imports it as a new holder
        /// and returns the id of the added holder.
        /// </summary>
        /// <param name="tool"></param>
        /// <returns>The id of the added holder (0 if something went wrong)</returns>
        public int ImportHolder(Tool tool)
        {
            // Get paths
            string pathFileHolder = GetHolderPathFile();
            string pathFileImage = GetHolderPathImage();
            string pathFileImageTemp = Path.GetTempPath() ?? "";
            // Both final names are made unique in their folders before anything is read, and the
            // temp image name is random.
            string nameFileHolder = GetHolderFileName(tool.Name, pathFileHolder, "x_t");
            string nameFileImage = GetHolderFileName(tool.Name, pathFileImage, "bmp");
            string tmpFileImage = Path.GetRandomFileName();
            int gibbsId = tool.GibbsIndexSelected;
            // The image is read into a random temp file and is copied into the picture folder only
            // after the user confirms.
            if (GetImportHolder(tool, pathFileHolder, nameFileHolder, pathFileImageTemp, tmpFileImage, out Holder Holder))
            {
                // Create and setup datarow
                DataRow holderrow = GetImportHolderDataRow(Holder.Name, tmpFileImage, nameFileHolder);

                // Show details
                DialogResult result = ShowImportDialog(Holder, holderrow);
                // On OK the temp image is copied over any file with the final name, and the row
                // gets the final names and is added. UpdateTable then writes it, so HolderID can
                // be read back. Cancel on the editor returns 0 with no message.
                if (result == DialogResult.OK)
                {
                    //Get paths and create destination for holder and image
                    File.Copy(pathFileImageTemp + tmpFileImage, pathFileImage + "\\" + nameFileImage, true);

                    // Update holder row
                    holderrow["HolderFile"] = nameFileHolder;
                    holderrow["Picture"] = nameFileImage;
                    SQLServerConnection.Connection.MyDataSet.Tables[Tables.Holders.TableName].Rows.Add(holderrow);

                    // Update UI
                    UpdateTable();

                    // Return the new holderId
                    return Int32.Parse(holderrow["HolderID"].ToString());
                }
            }
            else
            {
                // Shown when the tool's holder is not supported; the method then returns 0.
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_Holder_Support),
                    Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return 0;
        }

        /// <summary>
        /// Overwrites the one selected library tool with the data and picture of the one tool
        /// selected in JalnoVia. The two selection counts must match, and only a count of 1 is
        /// applied.
        /// </summary>
        public override void GibbsMenu_Update_Click(object sender, EventArgs e)
        {
            int selectedRowsIndex = -1; // index to select in datagridview for convenience

            // Check if any tools are selected to import into JalnoVia
            if (ManagedToolFunctions.GetNumberOfSelectedTools() == 0)
            {
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Tool_Select_Gibbs),
                    Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The grid selection count must equal the number of tools selected in the external
            // list. When the counts are equal but above 1, only a hint is shown.
            if (this.ManagerDataGridView.SelectedRows.Count == Tool.GetSelectedToolsFromGibbs().Length)
            {
                if (this.ManagerDataGridView.SelectedRows.Count == 1)
                {
                    DataGridViewRow row = this.ManagerDataGridView.SelectedRows[0];
                    selectedRowsIndex = row.Index;

                    DataRow toolRow = ((DataRowView)row.DataBoundItem).Row;
                    Tool tool = Tool.GetSelectedToolsFromGibbs()[0];

                    // Example: for tool "EndMill", "EndMill.bmp" is used if free, otherwise
                    // "EndMill_1.bmp", "EndMill_2.bmp" and so on. A new picture file is made even
                    // if the tool already had one.
                    string pictureName = toolRow["Name"]?.ToString() + ".bmp";
                    string imagePath = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.PicturePath) + "\\" + pictureName;
                    DataRow gibbsRow;
                    int number = 1;
                    while (File.Exists(imagePath))
                    {
                        pictureName = toolRow["Name"]?.ToString() + "_" + number + ".bmp";
                        imagePath = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.PicturePath) + "\\" + pictureName;
                        number++;
                    }
                    // The render result is not checked, and Picture is set to the new name either
                    // way.
                    ManagedToolFunctions.RenderTool(tool.Cell, imagePath);
                    toolRow["Picture"] = pictureName;

                    // gibbsRow is a detached row from NewRow, used only as the source for
                    // UpdateToolRow, which writes into the selected tool's row.
                    gibbsRow = tool.ToDataRow(SQLServerConnection.Connection.MyDataSet.Tables[Tables.Tools.TableName].NewRow());

                    RowFunctions.UpdateToolRow(ref toolRow, gibbsRow);
                    SQLServerConnection.Connection.UpdateAll();

                    MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Refresh), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Info),
                                     MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                    MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_SelectOne_Gibbs), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Info), MessageBoxButtons.OK);


            }
            else
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_Count_Diff_Tools),
                    Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error), MessageBoxButtons.OK, MessageBoxIcon.Error);

            // From here on the method runs after every branch except the early return for an empty
            // external selection: write, full reload, restored favourite and reselection.
            var CurrentFavId = this.CurrentFavoriteID;


            this.ManagerDataGridView_SelectionChanged(null, null);
            this.UpdateTable();

            // Reload Database
            SQLServerConnection.InitConnection();

            // Reload Database Data
            LoadControl(false);

            if (favoritesMenu != null)
                favoritesMenu.FavoritesComboBoxSelectedValue = CurrentFavId;

            // Reselection is by the grid index captured before the reload, not by tool key.
            this.ManagerDataGridView.ClearSelection();
            if (selectedRowsIndex >= 0)
                this.ManagerDataGridView.Rows[selectedRowsIndex].Selected = true;
        }

        /// <summary>
        /// Asks first whether to print only the selection, then shows the printer dialog;
        /// cancelling either one returns false. On OK it sets up DataGridPrintDocument and creates
        /// the Printer that DataGridPrintDocument_PrintPage draws with.
        /// </summary>
        private bool SetupPrinter()
        {
            PrintDialog printDialog = new PrintDialog();
            // The print dialog is limited to printing all pages to a printer: current page, print
            // to file, selection and page ranges are all turned off.
            printDialog.UseEXDialog = true;
            printDialog.AllowCurrentPage = false;
            printDialog.AllowPrintToFile = false;
            printDialog.AllowSelection = false;
            printDialog.AllowSomePages = false;
            printDialog.PrintToFile = false;
            printDialog.ShowHelp = false;
            printDialog.ShowNetwork = false;




            PrintSelectionDlg exortSelection = new PrintSelectionDlg();
            bool? showSelection;
            DialogResult result = exortSelection.ShowDialog();
            if (result == DialogResult.Yes)
                showSelection = true;
            else if (result == DialogResult.No)
                showSelection = false;
            else
                return false;



            if (printDialog.ShowDialog() == DialogResult.OK)
            {
                // A DEMO licence type is passed to the printer as its trial flag.
                bool isTrialAcount = (LicenseFile.GetLicenseFile().LicenseType == LicenseFile.LicenseTypes.DEMO);

                DataGridPrintDocument.DocumentName = "Tool Report";
                DataGridPrintDocument.PrinterSettings = printDialog.PrinterSettings;
                DataGridPrintDocument.DefaultPageSettings = printDialog.PrinterSettings.DefaultPageSettings;
                // Margins are in hundredths of an inch, in the order left 60, right 60, top 20,
                // bottom 50.
                DataGridPrintDocument.DefaultPageSettings.Margins = new Margins(60, 60, 20, 50);

                // Example: favourite 0 adds nothing to the title, while favourite 3 appends " - "
                // and the name at groupNames[2]. A selection print also appends " (Selection)".
                string favInfo = (CurrentFavoriteID == 0) ? "" : " - " + groupNames[CurrentFavoriteID - 1];
                string selInfo = (showSelection.Value == true) ? " (Selection)" : "";

                string title = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Tools) + favInfo + selInfo;

                Printer = new DataGridViewPrinter(this.ManagerDataGridView, DataGridPrintDocument,
                    false, true, title, new Font("Tahoma", 18, FontStyle.Bold, GraphicsUnit.Point), Color.Black,
                                                   LicenseFile.GetLicenseFile().Company, true, isTrialAcount, showSelection.Value);

                return true;
            }
            else
            {
                return false;
            }
        }

        protected override void DataGridPrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Each page draws the next part of the grid. DrawDataGridView returns whether pages
            // remain, which makes the print system call this handler again. Printer must have been
            // set by SetupPrinter first.
            e.HasMorePages = Printer.DrawDataGridView(e.Graphics);
        }

        /// <summary>
        /// Opens the tool definition form for the selected tool.
        /// </summary>

        protected override void ManagerDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) // Avoid double-clicking column headers
                return;
            // The first selected row is opened, which is not necessarily the one double-clicked.
            if (this.ManagerDataGridView.SelectedRows.Count > 0)
            {
                // Class, type and id are parsed from cell text, so a null cell throws here.
                int toolClassID = int.Parse(this.ManagerDataGridView.SelectedRows[0].Cells["ToolClassID"].Value.ToString());
                int toolTypeID = int.Parse(this.ManagerDataGridView.SelectedRows[0].Cells["ToolTypeID"].Value.ToString());
                int toolID = int.Parse(this.ManagerDataGridView.SelectedRows[0].Cells["ToolID"].Value.ToString());

                // Save the column layout of the ToolManagement datagridview.
                this.ManagerDataGridView.SaveListAsXml(ColumnInfoManager.ColumnTypes.TOOL);

                DataRow row = ((DataRowView)this.ManagerDataGridView.SelectedRows[0].DataBoundItem).Row;

                // Standalone opens a ToolDefFormStandalone; otherwise a ToolDefForm is opened and
                // also kept in toolDefForm. Both are modeless and report saves through
                // UpdateButtonClicked, which writes and refreshes the table.
                if (this.Standalone)
                {
                    ToolDefFormStandalone ts = new ToolDefFormStandalone(toolClassID, toolTypeID);
                    ts.ToolClassID = toolClassID;
                    ts.ToolTypeID = toolTypeID;
                    ts.Row = row;
                    ts.NewTool = false;
                    ts.UpdateButtonClicked += ToolDefForm_UpdateButtonClicked;

                    ts.Show();
                }
                else
                {
                    toolDefForm = new ToolDefForm(toolClassID, toolTypeID);
                    toolDefForm.ToolClassID = toolClassID;
                    toolDefForm.ToolTypeID = toolTypeID;
                    toolDefForm.Row = row;
                    toolDefForm.NewTool = false;
                    toolDefForm.ToolId = toolID;
                    toolDefForm.UpdateButtonClicked += ToolDefForm_UpdateButtonClicked;

                    toolDefForm.Show();
                }

                // After the editor opens, the last grid row is selected and scrolled to the top,
                // while the editor keeps working on the row captured above.
                int totalrows = this.ManagerDataGridView.RowCount;

                if (totalrows > 0)
                {
                    this.ManagerDataGridView.Rows[totalrows - 1].Selected = true;

                    this.ManagerDataGridView.FirstDisplayedScrollingRowIndex = totalrows - 1;
                }
            }
            else
            {
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Select_Type).Replace("$TYPE",
                Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Tool)),
                Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Info), MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk);
            }
        }
        public void ToolDefForm_UpdateButtonClicked(object sender, EventArgs e)
        {
            // The tool editor leaves saving an edited tool to its listeners.
            SQLServerConnection.Connection.UpdateAll();
            // UpdateTable runs UpdateAll again, then rebinds and refilters the grid.
            UpdateTable();
        }

        /// <summary>
        /// RowIdx is only checked for being 0 or more; the dialog always edits the first selected
        /// grid row. After OK, the edit is written, the DataSet reloaded, the favourite restored
        /// and the row at the old grid index reselected. On every path with a selection, the method
        /// ends by selecting and scrolling to the last row.
        /// </summary>
        public void OpenToolDialog(int RowIdx)
        {
            if (RowIdx >= 0)
            {
                if (this.ManagerDataGridView.SelectedRows.Count > 0)
                {
                    this.ManagerDataGridView.SaveListAsXml(ColumnInfoManager.ColumnTypes.TOOL);

                    DataGridViewRow dgvrow = this.ManagerDataGridView.SelectedRows[0];

                    int selectedRowsIndex = dgvrow.Index; // index to select in datagridview for convenience

                    DataRow row = ((DataRowView)dgvrow.DataBoundItem).Row;

                    ToolDialog dialog = new ToolDialog();

                    dialog.Row = row;
                    dialog.NewTool = false;
                    dialog.MultipleToolsAdded = false;
                    dialog.GoToToolID = true;


                    DialogResult result = dialog.ShowDialog();

                    if (result == DialogResult.OK)
                    {
                        var CurrentFavId = this.CurrentFavoriteID;

                        this.ManagerDataGridView_SelectionChanged(null, null);
                        // UpdateTable writes the edited row before the DataSet is reloaded.
                        this.UpdateTable();

                        // Reload Database
                        SQLServerConnection.InitConnection();

                        // Reload Database Data
                        LoadControl(false);

                        if (favoritesMenu != null)
                        favoritesMenu.FavoritesComboBoxSelectedValue = CurrentFavId;
                        //Every time after update the row indices are changed in datagridview .
                        // but the count doesn`t so with while in row index selection
                        // the selected entry is diffrent from the choosen one by the user
                        // with this hack , it can work fine

                        this.ManagerDataGridView.ClearSelection();
                        this.ManagerDataGridView.Rows[selectedRowsIndex].Selected = true;
                    }

                    int rowNumber = 0;
                    int totalRows = this.ManagerDataGridView.RowCount;
                    foreach (DataGridViewRow dgrow in this.ManagerDataGridView.Rows)
                    {
                        rowNumber++;
                        if (rowNumber == totalRows)
                        {
                            dgrow.Selected = true;
                            this.ManagerDataGridView.FirstDisplayedScrollingRowIndex = rowNumber - 1;
                        }
                    }

                }
                else
                {
                    MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Select_Type).Replace("$TYPE",
                        Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Tool)),
                        Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Info), MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                }
            }
        }
        /// <summary>
        /// Drops added rows that match an existing tool. For each row in the Added state it builds
        /// a filter over the compared columns and searches the original versions of the existing
        /// rows. A non-mill row is removed when any original matches, and it takes that row's key
        /// when exactly one matches. A mill row is removed only when a match also has the same
        /// shank values, and it takes that match's key.
        /// </summary>
        private void CheckForDuplicates()
        {
            if (ControlDataSource == null)
                return;

            // Selects added rows only; rows loaded from the database and left unchanged are not in
            // the Added state.
            DataRow[] addedRows = ControlDataSource.Select("", "", DataViewRowState.Added);
            foreach (DataRow aRow in addedRows)
            {
                string filter = GetDuplicateFilterString(aRow);
                // A null filter means GetDuplicateFilterString failed, and that row is kept.
                if (filter != null)
                {
                    // OriginalRows gives the original versions of unchanged, modified and deleted
                    // rows. Added rows have no original version, so they never match themselves.
                    DataRow[] originalRows = ControlDataSource.Select(filter, "", DataViewRowState.OriginalRows);
                    // Stays -99 when a non-mill row matches more than one original row.
                    int originalRowKey = -99;
                    bool removeRow = true;

                    // Mill tools, found by the ToolClass text "Mill", also need a shank match,
                    // because MillToolShankID is left out of the filter.
                    if (aRow["ToolClass"].ToString() == "Mill")
                    {
                        removeRow = false;
                        foreach (DataRow oRow in originalRows)
                        {
                            if (SameMillToolShanks(aRow, oRow))
                            {
                                removeRow = true;
                                originalRowKey = Convert.ToInt32(oRow[PrimaryKey]);
                                break;
                            }
                        }
                    }
                    else if (originalRows.Length == 1)
                        originalRowKey = Convert.ToInt32(originalRows[0][PrimaryKey]);

                    // Removal needs at least one original match and removeRow still true; &
                    // evaluates both sides.
                    if (originalRows.Length != 0 & removeRow)
                        RemoveRow(aRow, originalRowKey);
                }
            }
        }

        /// <summary>
        /// Before the added row is dropped, each of its links to a favourite other than 0 is copied
        /// to originalKey, so the existing tool joins the groups the import chose. Links to
        /// favourite 0 are not copied. Rows.Remove on an added row takes it out of the table, so it
        /// is never written.
        /// </summary>
        private void RemoveRow(DataRow row, int originalKey)
        {
            DataRow[] favRows = this.FavoriteJunctionDataSource.Select("ToolID=" + row["ToolID"]?.ToString(), "", DataViewRowState.CurrentRows);

            foreach (DataRow favRow in favRows)
            {
                if (Convert.ToInt32(favRow["ToolFavoriteID"]) != 0)
                {
                    DataRow junctionRow = this.FavoriteJunctionDataSource.NewRow();
                    junctionRow[FavoritePrimaryKey] = favRow["ToolFavoriteID"];
                    junctionRow[PrimaryKey] = originalKey;
                    this.FavoriteJunctionDataSource.Rows.Add(junctionRow);
                }
            }
            this.ControlDataSource.Rows.Remove(row);
        }

        /// <summary>
        /// Builds a DataTable Select expression that requires every compared column to equal this
        /// row's value. IsBoolean returns true for columns outside its list, so that branch handles
        /// text and numbers, while the else branches handle the listed flag columns.
        /// </summary>
        private string GetDuplicateFilterString(DataRow row)
        {
            try
            {
                StringBuilder builder = new StringBuilder();
                NumberFormatInfo nfi = CultureInfo.CurrentCulture.NumberFormat;
                nfi.NumberDecimalDigits = 6;

                foreach (DataColumn column in row.Table.Columns)
                {
                    if (ShouldCheckColumn(column.ColumnName))
                    {
                        if (IsBoolean(column.ColumnName))
                        {
                            if (column.DataType == Type.GetType("System.String"))
                            {
                                // An empty FormToolFile is matched as IS NULL. Other empty strings
                                // are matched as = ''.
                                if (column.ColumnName == "FormToolFile" && row[column.ColumnName].ToString() == "")
                                {
                                    builder.Append(column.ColumnName + " IS NULL AND ");
                                }
                                else
                                {
                                    // Single quotes are doubled for the expression syntax.
                                    // Example: a'b is written as 'a''b'.
                                    builder.Append(column.ColumnName + " = '" + row[column.ColumnName]?.ToString().Replace("'", "''") + "' AND ");
                                }
                            }
                            else
                            {
                                if (row[column.ColumnName].ToString() == "")
                                {
                                    builder.Append(column.ColumnName + " IS NULL AND ");
                                }
                                else
                                {
                                    // Numbers are written with the en-US culture, so the decimal
                                    // separator is a dot. Example: 6.35 gives "Length = 6.35 AND
                                    // ".
                                    builder.Append(column.ColumnName + " = " + Convert.ToDouble(row[column.ColumnName], nfi).ToString(CultureInfo.CreateSpecificCulture("en-US")) + " AND ");
                                }
                            }
                        }
                        else if (!DBNull.Value.Equals(row[column.ColumnName]))
                        {
                            // Listed flag columns become = 1 or = 0, and a DBNull becomes IS NULL.
                            if (Convert.ToBoolean(row[column.ColumnName]))
                            {
                                builder.Append(column.ColumnName + " = 1 AND ");
                            }
                            else
                            {
                                builder.Append(column.ColumnName + " = 0 AND ");
                            }
                        }
                        else
                        {
                            builder.Append(column.ColumnName + " IS NULL AND ");
                        }
                    }
                }
                // Drops the trailing AND. Example: "A = 1 AND " ends with the five characters "
                // AND ", and removing four from Length - 5 leaves "A = 1 ". If no column was
                // added, the start index is negative, Remove throws, and the catch returns null.
                builder.Remove(builder.Length - 5, 4);

                return builder.ToString();
            }
            catch (Exception ex)
            {
                _logger.Error(ex);
                return null;
            }
        }
        /// <summary>
        /// Looks up both shank rows by id and requires all eight values to match. A numeric field
        /// matches when both sides are DBNull, or when both convert to the same double. Example:
        /// Radius 3 and 3.0 match, while DBNull and 0 do not. Find needs a primary key on the shank
        /// table.
        /// </summary>
        private bool SameMillToolShanks(DataRow addedRow, DataRow originalRow)
        {
            DataRow addedShankRow = SQLServerConnection.Connection.MyDataSet.Tables[Tables.MillToolShanks.TableName].Rows.Find(addedRow["MillToolShankID"]);
            DataRow originalShankRow = SQLServerConnection.Connection.MyDataSet.Tables[Tables.MillToolShanks.TableName].Rows.Find(originalRow["MillToolShankID"]);

            // ShankTypeID is compared by value with object.Equals.
            bool checkShankType = object.Equals(addedShankRow["ShankTypeID"], originalShankRow["ShankTypeID"]) ||
                                (addedShankRow["ShankTypeID"] == DBNull.Value &&
                                originalShankRow["ShankTypeID"] == DBNull.Value);

            bool checkRadius = (addedShankRow["Radius"] == DBNull.Value || originalShankRow["Radius"] == DBNull.Value) ?
                               (addedShankRow["Radius"] == DBNull.Value && originalShankRow["Radius"] == DBNull.Value) :
                               Convert.ToDouble(addedShankRow["Radius"]) == Convert.ToDouble(originalShankRow["Radius"]);

            bool checkLength = (addedShankRow["Length"] == DBNull.Value || originalShankRow["Length"] == DBNull.Value) ?
                               (addedShankRow["Length"] == DBNull.Value && originalShankRow["Length"] == DBNull.Value) :
                               Convert.ToDouble(addedShankRow["Length"]) == Convert.ToDouble(originalShankRow["Length"]);

            bool checkTopRadius = (addedShankRow["TopRadius"] == DBNull.Value || originalShankRow["TopRadius"] == DBNull.Value) ?
                                  (addedShankRow["TopRadius"] == DBNull.Value && originalShankRow["TopRadius"] == DBNull.Value) :
                                  Convert.ToDouble(addedShankRow["TopRadius"]) == Convert.ToDouble(originalShankRow["TopRadius"]);

            bool checkNeckLength = (addedShankRow["NeckLength"] == DBNull.Value || originalShankRow["NeckLength"] == DBNull.Value) ?
                                   (addedShankRow["NeckLength"] == DBNull.Value && originalShankRow["NeckLength"] == DBNull.Value) :
                                   Convert.ToDouble(addedShankRow["NeckLength"]) == Convert.ToDouble(originalShankRow["NeckLength"]);

            bool checkNeckRadius = (addedShankRow["NeckRadius"] == DBNull.Value || originalShankRow["NeckRadius"] == DBNull.Value) ?
                                   (addedShankRow["NeckRadius"] == DBNull.Value && originalShankRow["NeckRadius"] == DBNull.Value) :
                                   Convert.ToDouble(addedShankRow["NeckRadius"]) == Convert.ToDouble(originalShankRow["NeckRadius"]);

            bool checkTaperAngle = (addedShankRow["TaperAngle"] == DBNull.Value || originalShankRow["TaperAngle"] == DBNull.Value) ?
                                   (addedShankRow["TaperAngle"] == DBNull.Value && originalShankRow["TaperAngle"] == DBNull.Value) :
                                   Convert.ToDouble(addedShankRow["TaperAngle"]) == Convert.ToDouble(originalShankRow["TaperAngle"]);

            bool checkTaperLength = (addedShankRow["TaperLength"] == DBNull.Value || originalShankRow["TaperLength"] == DBNull.Value) ?
                                    (addedShankRow["TaperLength"] == DBNull.Value && originalShankRow["TaperLength"] == DBNull.Value) :
                                    Convert.ToDouble(addedShankRow["TaperLength"]) == Convert.ToDouble(originalShankRow["TaperLength"]);

            return checkShankType && checkRadius && checkLength && checkTopRadius && checkNeckLength && checkNeckRadius && checkTaperAngle && checkTaperLength;
        }

        // Helper method to determine whether to include a column in the filter
        private bool ShouldCheckColumn(string columnName)
        {
            // Returns false for the key, the time stamps, notes, picture, the text lookup columns
            // such as ToolType and ToolClass, Diameter, and MillToolShankID. Shanks are compared
            // by SameMillToolShanks instead.
            return !(columnName == "ToolID" || columnName == "StandardTool" || columnName == "Notes" ||
                     columnName == "Created" || columnName == "Modified" || columnName == "Picture" ||
                     columnName == "Material" || columnName == "ToolType" || columnName == "ToolHolderType" ||
                     columnName == "ToolClass" || columnName == "ToolUnit" || columnName == "Supplier" ||
                     columnName == "MillToolShankID" || columnName == "Diameter" || columnName == "LatheToolOrientation" ||
                     columnName == "LatheToolHolderDefinition" || columnName == "LatheToolHolderDimType" ||
                     columnName == "LatheToolPrimaryCuttingDirection" || columnName == "LatheToolSize" ||
                     columnName == "LatheToolHolderType" || columnName == "MillToolOrientation" ||
                     columnName == "MillToolSpindleDirection" || columnName == "MillToolFrontHolderType" ||
                     columnName == "MillToolHolderType");
        }

        // Helper method to check if the column is a Boolean
        private bool IsBoolean(string columnName)
        {
            // Returns true for every column not in this list of flag columns and false for the
            // listed ones. GetDuplicateFilterString writes = 1 or = 0 only for the false case.
            return !(columnName == "UseGibbsToolID" || columnName == "UseSubPosition" ||
                     columnName == "UsePresetAsFull" || columnName == "HasIT" || columnName == "StandardTool" ||
                     columnName == "SupportsOptions" || columnName == "HasOptions" ||
                     columnName == "SyncShankNFluteRadius" || columnName == "IsDBHolder" ||
                     columnName == "CanBeObtuse" || columnName == "ITNonStandardAttachement" ||
                     columnName == "UsesNotchRamp" || columnName == "CutXPlus" || columnName == "SupportsOther" ||
                     columnName == "FaceUp" || columnName == "HolderDataAllowToolBlock" ||
                     columnName == "HolderDataModifyMaxPlunge" || columnName == "UsesStandardTouchOff" ||
                     columnName == "HolderDataUseObtuse" || columnName == "UseDeflectionCompensation" ||
                     columnName == "UseFullRadius" || columnName == "IsThreadsPerInchStyle");
        }

        /// <summary>
        /// Runs its setup only on the first successful binding; later rebinds keep whatever
        /// LoadControl sets. Unlike LoadControl, it also hides BAngle. A missing Barcode,
        /// StandardTool or BAngle column throws and is logged, and dataBindingComplete then stays
        /// false, so the next binding tries again.
        /// </summary>
        private void ManagerDataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                if (!this.dataBindingComplete)
                {
                    //Set the Barcode column to use the barcode font.
                    DataGridViewCell barCell = new DataGridViewTextBoxCell();
                    barCell.Style.Font = new Font("Free 3 of 9 Extended", 32, FontStyle.Regular);
                    this.ManagerDataGridView.Columns["Barcode"].DefaultCellStyle = barCell.Style;

                    this.ManagerDataGridView.Columns["StandardTool"].SortMode = DataGridViewColumnSortMode.Automatic;//allow sorting of standard tool.

                    this.ManagerDataGridView.Columns["BAngle"].Visible = false;

                    this.ManagerDataGridView.LoadColumnInfo(ColumnInfoManager.ColumnTypes.TOOL);
                    this.dataBindingComplete = true;
                }
            }
            catch (Exception ex)
            {

                _logger.Error(ex);
            }
        }

    }
}
