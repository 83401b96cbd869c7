/*
 * A base grid-and-details control: a read-only grid of rows on top, and below it the selected
 * row's picture, name and editable notes. Overridable properties supply the bound table, its key
 * columns and a favorites table with its junction table, and the base versions return empty names,
 * null tables or -1. Selecting a row fills the details pane; leaving the notes box writes the text
 * back into the row's data. A right-click opens a menu with New, Delete, Duplicate and, once
 * groupNames is filled, an "Add to" submenu that adds junction rows linking the selected rows to a
 * group. Refresh reconnects, then calls LoadControl and UpdateTable in that order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.IO;
using NLog;
using ToolManager.ExtraComponents;
using ToolManager.Database;
using ToolManager.Lang;

namespace ToolManager.Windows
{
    public partial class TMiQTableManagementControl : UserControl
    {
        /// <summary>
        /// Only used to log a constraint failure when a row is added to a group.
        /// </summary>
        private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();

        protected System.Drawing.Printing.PrintDocument DataGridPrintDocument;
        protected ExtraComponents.DataGridViewPrinter Printer;
        /// <summary>
        /// Replaced by a new drop-down on each middle click that finds a picture file.
        /// </summary>
        protected ToolStripDropDown PictureZoom;

        /// <summary>
        /// Parallel to groupIDs: entry i of each describes the same group. Both stay null until
        /// LoadFavoritesForContextMenu runs, and while null the context menu has no "Add to"
        /// submenu.
        /// </summary>
        protected string[] groupNames;
        protected string[] groupIDs;

        public int CurrentFavoriteID { get; set; }

        public TMiQTableManagementControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gets or sets the multi-select setting of the data grid
        /// </summary>
        [Category("Appearance"), Description("Show Top Panel")]
        public bool SelectSingleRow
        {
            // True here means several rows can be selected at once, despite the property name.
            get { return ManagerDataGridView.MultiSelect; }
            set { ManagerDataGridView.MultiSelect = value; }
        }

        /// <summary>
        /// The column of FavoriteDataSource that holds a group's name; the new-group handler writes
        /// the dialog's name into it.
        /// </summary>
        public virtual string FavoriteDisplayMember
        {
            get { return ""; }
        }

        public virtual string FavoriteValueMember
        {
            get { return ""; }
        }

        public virtual DataTable FavoriteDataSource
        {
            get { return null; }
        }

        /// <summary>
        /// Each row links one group (FavoritePrimaryKey column) to one item (PrimaryKey column).
        /// </summary>
        public virtual DataTable FavoriteJunctionDataSource
        {
            get { return null; }
        }

        /// <summary>
        /// With the base empty value, saving notes writes straight into the bound row instead of
        /// looking it up by key.
        /// </summary>
        public virtual string PrimaryKey
        {
            get { return ""; }
        }

        public virtual string FavoritePrimaryKey
        {
            get { return ""; }
        }

        public virtual DataTable ControlDataSource
        {
            get { return null; }
        }

        public virtual int SelectedID
        {
            get { return -1; }
        }
        public virtual void TopMenu_Print_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The connection is set up again before anything is reloaded; false asks LoadControl not
        /// to show an error message.
        /// </summary>
        public virtual void TopMenu_Refresh_Click(object sender, EventArgs e)
        {
            SQLServerConnection.InitConnection();
            LoadControl(false);
            UpdateTable();
        }

        public virtual void ImportExportMenu_Import_Click(object sender, EventArgs e) { }
        public virtual void ImportExportMenu_Export_Click(object sender, EventArgs e) { }
        public virtual void FavoritesControl_Add_Click(object sender, EventArgs e) { }
        public virtual void FavoritesControl_Favorites_SelectedValueChanged(object sender, EventArgs e) { }
        public virtual void ActionMenu_Add_Click(object sender, EventArgs e) { }
        public virtual void ActionMenu_Delete_Click(object sender, EventArgs e) { }
        public virtual void ActionMenu_Duplicate_Click(object sender, EventArgs e) { }
        public virtual void GibbsMenu_Import_Click(object sender, EventArgs e) { }
        public virtual void GibbsMenu_Export_Click(object sender, EventArgs e) { }
        public virtual void GibbsMenu_Update_Click(object sender, EventArgs e) { }

        protected virtual void ManagerDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e) { }
        protected virtual void DataGridPrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e) { }

        public virtual void LoadControl(bool showErrorMessage) { }
        public virtual void UpdateTable() { }
        public virtual void FilterTable(int filterId) { }
        public virtual void FilterString(string filterString) { }

        /// <summary>
        /// Orders rows by grid Index, with null before any row. For rows at Index 2 and 5, Compare
        /// returns -1, and two nulls return 0.
        /// </summary>
        public class DataRowCompare : IComparer<DataGridViewRow>
        {
            public virtual int Compare(DataGridViewRow x, DataGridViewRow y)
            {
                if (x == null)
                {
                    if (y == null) // If x is null and y is null, they're
                        return 0; // equal.
                    else
                        return -1; // If x is null and y is not null, y is greater.
                }
                else
                {
                    if (y == null) // ...and y is null, x is greater.
                        return 1;
                    else
                    {
                        int retvel = x.Index.CompareTo(y.Index);

                        if (retvel != 0) // If x is not y ...
                            return retvel; // ...return the result.
                        else
                            return x.Index.CompareTo(y.Index);
                    }
                }
            }
        }

        /// <summary>
        /// Save the display layout of the columns
        /// </summary>
        /// <param name="type">Type of column to save</param>
        public void SaveColumnLayout(Columns.ColumnInfoManager.ColumnTypes type)
        {
            // The saving itself is done by ManagerDataGridView.SaveListAsXml.
            ManagerDataGridView.SaveListAsXml(type);
        }

        #region home button event
        /// <summary>
        /// Event triggered whenever the home button in the top panel is clicked
        /// </summary>
        [Category("TableManagementControl"), Description("HomeButtonClick")]
        public event EventHandler<EventArgs> HomeButtonClick;

        private void TopPanel_HomeButtonClick(object sender, EventArgs e)
        {
            OnHomeButtonClick(e);
        }

        /// <summary>
        /// Does nothing when no handler is attached; otherwise the control is passed as sender.
        /// </summary>
        protected virtual void OnHomeButtonClick(EventArgs e)
        {
            if (HomeButtonClick != null)
                HomeButtonClick(this, e);
        }

        #endregion

        /// <summary>
        /// Runs on every selection change, including the ones a refilled or filtered grid causes.
        /// Only the first selected row is shown, and the Picture, Name and Notes columns must be
        /// present.
        /// </summary>
        protected void ManagerDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            // The picture shown so far is disposed once it has been replaced.
            Image oldImage = SelectedItemPicture.BackgroundImage;

            // A row that a new filter has left without its data item (it is being deselected)
            // counts as no selection.
            if (ManagerDataGridView.SelectedRows.Count > 0 && ManagerDataGridView.SelectedRows[0].DataBoundItem != null)
            {
                DataGridViewRow row = ManagerDataGridView.SelectedRows[0];

                // The Picture cell holds a file name relative to the table-images folder. A
                // missing file falls back to the built-in tool image. The file is read into
                // memory, so it is not kept open.
                string imagePath = Path.Combine(FileSystem.ToolManagerFolder.FolderPath(FileSystem.ToolManagerFolder.FolderType.PicturePath), row.Cells["Picture"].Value.ToString());

                if (File.Exists(imagePath))
                {
                    SelectedItemPicture.BackgroundImage = Image.FromStream(new MemoryStream(File.ReadAllBytes(imagePath)));
                }
                else
                {
                    SelectedItemPicture.BackgroundImage = bribeTix.Properties.Resources.tool;
                }
                oldImage?.Dispose();

                ItemNameLabel.Text = row.Cells["Name"].Value.ToString() + " - " + Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Details);
                SelectedItemNotes.Text = row.Cells["Notes"].Value.ToString();
            }
            else
            {
                // Disposed after the new image is set, so the picture box never points at a
                // disposed image.
                SelectedItemPicture.BackgroundImage = bribeTix.Properties.Resources.tool;
                oldImage?.Dispose();
                ItemNameLabel.Text = "";
                SelectedItemNotes.Text = "";
            }
        }

        #region image zoom event

        /// <summary>
        /// Event triggered whenever right or middle mouse button is clicked in datagrid
        /// </summary>
        private void ManagerDataGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right-click on an unselected cell replaces the selection with that cell, so the
            // menu acts on the clicked row. A click inside an existing selection keeps it, so menu
            // actions apply to all selected rows.
            if ((e.ColumnIndex >= 0) && (e.RowIndex >= 0) && (e.Button == MouseButtons.Right))
            {
                DataGridViewCell cell = ((DataGridView)sender)[e.ColumnIndex, e.RowIndex];

                if ( !cell.Selected )
                {
                    cell.DataGridView.ClearSelection();
                    cell.DataGridView.CurrentCell = cell;
                    cell.Selected = true;
                }

                // Mono's DataGridView never raises CellContextMenuStripNeeded: there the cell's
                // menu becomes the grid's, which Mono opens when the right button is released.
                if (Type.GetType("Mono.Runtime") != null)
                {
                    DataGridViewCellContextMenuStripNeededEventArgs menuNeeded = new DataGridViewCellContextMenuStripNeededEventArgs(e.ColumnIndex, e.RowIndex);
                    ManagerDataGridView_CellContextMenuStripNeeded(sender, menuNeeded);
                    ManagerDataGridView.ContextMenuStrip = menuNeeded.ContextMenuStrip;
                }
            }

            // A middle click opens a pop-up of the row's picture at the mouse, but only when the
            // picture file exists.
            if ((e.ColumnIndex >= 0) && (e.RowIndex >= 0) && (e.Button == MouseButtons.Middle))
            {
                DataGridViewRow row = ManagerDataGridView.Rows[e.RowIndex];
                DataGridViewCell cell = ((DataGridView)sender)[e.ColumnIndex, e.RowIndex];

                string imagePath = FileSystem.ToolManagerFolder.FolderPath(FileSystem.ToolManagerFolder.FolderType.PicturePath) + "\\" + row.Cells["Picture"].Value.ToString();

                if (File.Exists(imagePath))
                {
                    // e.Location is relative to the cell, so it is added to the cell's top-left
                    // corner. A cell at (120, 40) clicked at (10, 5) gives (130, 45).
                    Point cellPosition = ManagerDataGridView.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Location;
                    cellPosition.Offset(e.Location);

                    PictureZoom = new ToolStripDropDown();
                    PictureZoom.Items.Add(new Extra.ImagePopupControl(imagePath));
                    PictureZoom.Show(this, cellPosition);
                }
                
            }
        }

        #endregion


        #region context menu events

        /// <summary>
        /// Event triggered when datagrid context menu displayed
        /// </summary>
        private void ManagerDataGridView_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            // Header cells (index -1) get no menu.
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            // The menu is built again for each request, so the group list reflects groupNames as
            // it is at that moment.
            ContextMenuStrip contextMenu = new ContextMenuStrip();
            contextMenu.KeyDown += ContextMenu_KeyDown;

            ToolStripMenuItem addMenuItem = new ToolStripMenuItem(Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.New));
            addMenuItem.Click += new EventHandler(ActionMenu_Add_Click);

            ToolStripMenuItem deleteMenuItem = new ToolStripMenuItem(Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Delete));
            deleteMenuItem.Click += new EventHandler(ActionMenu_Delete_Click);

            ToolStripMenuItem duplicateMenuItem = new ToolStripMenuItem(Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Duplicate));
            duplicateMenuItem.Click += new EventHandler(ActionMenu_Duplicate_Click);

            contextMenu.Items.Add(addMenuItem);
            contextMenu.Items.Add(deleteMenuItem);
            contextMenu.Items.Add(duplicateMenuItem);

            if (groupNames != null)
            {
                // Holds a "New group" entry, a separator, then one entry per group. Each entry's
                // Tag carries the group ID for ContextMenu_SubMenu_Item_Click.
                ToolStripMenuItem addToolToolStripMenuItem = new ToolStripMenuItem(Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Add_To));

                ToolStripMenuItem addNewToolStripMenuItem = new ToolStripMenuItem(Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.New_Group));
                addNewToolStripMenuItem.Click += new EventHandler(ContextMenu_SubMenu_New_Click);
                ToolStripSeparator separator = new ToolStripSeparator();

                addToolToolStripMenuItem.DropDownItems.Add(addNewToolStripMenuItem);
                addToolToolStripMenuItem.DropDownItems.Add(separator);

                for (int i = 0; i < groupNames.Length; i++)
                {
                    ToolStripMenuItem subMenuItem = new ToolStripMenuItem(groupNames[i]);
                    subMenuItem.Tag = groupIDs[i];
                    subMenuItem.Click += new EventHandler(ContextMenu_SubMenu_Item_Click);

                    addToolToolStripMenuItem.DropDownItems.Add(subMenuItem);
                }

                contextMenu.Items.Add(addToolToolStripMenuItem);
            }

            e.ContextMenuStrip = contextMenu;
        }

        /// <summary>
        /// Creates a group named in the dialog, then links every selected row to it through one
        /// junction row per row. UpdateTable runs even when the dialog is cancelled.
        /// </summary>
        private void ContextMenu_SubMenu_New_Click(object sender, EventArgs e)
        {
            FavoritesDialog dlg = new FavoritesDialog();

            dlg.IsAdd = true;
            dlg.FavoriteName = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.New_Group);

            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The group row is added to the table before its key is read for the junction
                // rows.
                DataRow newRow = FavoriteDataSource.NewRow();
                newRow[FavoriteDisplayMember] = dlg.FavoriteName;
                FavoriteDataSource.Rows.Add(newRow);

                foreach (DataGridViewRow row in ManagerDataGridView.SelectedRows)
                {
                    DataRow junctionRow = FavoriteJunctionDataSource.NewRow();
                    // Each selected row is assumed to be bound to a DataRowView.
                    DataRow rowView = ((DataRowView)row.DataBoundItem).Row;

                    junctionRow[FavoritePrimaryKey] = Convert.ToString(newRow[FavoritePrimaryKey]);
                    junctionRow[PrimaryKey] = rowView[PrimaryKey];

                    FavoriteJunctionDataSource.Rows.Add(junctionRow);
                }
            }

            UpdateTable();
        }

        /// <summary>
        /// Links every selected row to the group stored in the clicked entry's Tag. A row already
        /// linked to that group is skipped, so a repeated click adds nothing.
        /// </summary>
        private void ContextMenu_SubMenu_Item_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in ManagerDataGridView.SelectedRows)
            {
                DataRow rowView = ((DataRowView)row.DataBoundItem).Row;
                

                string groupId = Convert.ToString(((ToolStripMenuItem)sender).Tag);
                string itemId = rowView[PrimaryKey].ToString();


                // Single quotes are doubled so that an ID such as O'Brien stays inside the quoted
                // literal of the DataTable filter. A result of zero rows means there is no link
                // yet.
                if (FavoriteJunctionDataSource.Select(FavoritePrimaryKey + " = '" + groupId.Replace("'", "''") + "' AND " + PrimaryKey + " = '" + itemId.Replace("'", "''") + "'").Length <= 0)
                {
                    try
                    {
                        DataRow junctionRow = FavoriteJunctionDataSource.NewRow();

                        junctionRow[FavoritePrimaryKey] = groupId;
                        junctionRow[PrimaryKey] = rowView[PrimaryKey];

                        FavoriteJunctionDataSource.Rows.Add(junctionRow);
                    }
                    catch (ConstraintException ex)
                    {
                        // A constraint failure is logged and that row is skipped; the other
                        // selected rows are still processed.
                        _logger.Warn(ex);
                    }
                    
                }
            }

            UpdateTable();
        }

        /// <summary>
        /// Row 0 of FavoriteDataSource is skipped, so a table of 4 rows gives 3 groups. Row i goes
        /// to index i - 1.
        /// </summary>
        protected void LoadFavoritesForContextMenu()
        {
            groupNames = new string[FavoriteDataSource.Rows.Count - 1];
            groupIDs = new string[FavoriteDataSource.Rows.Count - 1];

            for (int i = 1; i < FavoriteDataSource.Rows.Count; i++)
            {
                DataRow row = FavoriteDataSource.Rows[i];

                groupNames[i - 1] = row[FavoriteDisplayMember].ToString();
                groupIDs[i - 1] = row[FavoriteValueMember].ToString();
            }
        }

        /// <summary>
        /// Pressing Ctrl or Shift, left or right, while the menu is open closes the menu.
        /// </summary>
        private void ContextMenu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.LControlKey || e.KeyCode == Keys.RControlKey || 
                e.KeyCode == Keys.Control || e.KeyCode == Keys.ControlKey ||
                e.KeyCode == Keys.Shift || e.KeyCode == Keys.ShiftKey || 
                e.KeyCode == Keys.LShiftKey || e.KeyCode == Keys.RShiftKey)
            {
                ((ContextMenuStrip)sender).Close();
            }
        }

        #endregion

        /// <summary>
        /// Writes the notes box back into the first selected row's data when focus leaves the box.
        /// There is no write when nothing is selected.
        /// </summary>
        private void SelectedItemNotes_Leave(object sender, EventArgs e)
        {
            if (ManagerDataGridView.SelectedRows.Count == 0)
                return;

            DataGridViewRow row = ManagerDataGridView.SelectedRows[0];

            if (string.IsNullOrEmpty(PrimaryKey))
            {
                var rowView = row.DataBoundItem as DataRowView;
                if (rowView != null)
                {
                    rowView["Notes"] = SelectedItemNotes.Text;
                }
            }
            else
            {
                // Without a grid column for the key, the row's ID cannot be read, so nothing is
                // saved.
                if (!ManagerDataGridView.Columns.Contains(PrimaryKey))
                    return;
                // The view is sorted by the key so that Find can look up the row by its ID; Find
                // returns -1 when no row matches, and then nothing is written.
                DataView dv = new DataView(ControlDataSource);
                dv.Sort = PrimaryKey;

                object id = row.Cells[PrimaryKey].Value;

                int rowIndex = dv.Find(id);

                if (rowIndex >= 0)
                {
                    dv[rowIndex]["Notes"] = SelectedItemNotes.Text;
                }
            }
        }

        private void SelectedItemNotes_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter puts a line break at the caret, replacing any selected text. The key press is
            // suppressed so Enter is not handled a second time.
            if (e.KeyCode == Keys.Return)
            {
                SelectedItemNotes.SelectedText = "\r\n";
                e.SuppressKeyPress = true;
            }
        }
    }
}
