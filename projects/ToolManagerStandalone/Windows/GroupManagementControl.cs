/*
 * Manages groups of records and the records each group contains, all through DataTables in the
 * shared DataSet on SQLServerConnection.Connection. The host sets the table and field name
 * properties, and Load then builds three DataViews over those tables, fills the list views and
 * binds the group combo box. FavoriteComboBox_SelectedIndexChanged is the central refresh: it
 * filters the junction view to the chosen group, hides those records from the available view and
 * reloads every list. New, rename and delete edit the group table and push changes with
 * UpdateDatabase, while the arrow buttons only add or delete junction rows in the DataSet before
 * refreshing.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ToolManager.Database;
using ToolManager.Lang;

namespace ToolManager.Windows
{
    public partial class GroupManagementControl : UserControl
    {
        #region Constructor

        public GroupManagementControl()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Name of the group table in the DataSet; Load also switches on it to label the mapping
        /// tab, and any other name leaves the designer's "Mapping" text.
        /// </summary>
        public string FavoriteTableName { get; set; }

        /// <summary>
        /// Id column shared by the group table and the junction table; it is the combo box value
        /// member and the key for finds and filters.
        /// </summary>
        public string FavoriteIdField { get; set; }

        public string JunctionTableName { get; set; }

        /// <summary>
        /// Table of records that can be put into a group; its rows must have "Name" and "Notes"
        /// columns for the available list.
        /// </summary>
        public string TableName { get; set; }

        /// <summary>
        /// Id column of the record table, also present in the junction table and spliced unquoted
        /// into the NOT IN filter.
        /// </summary>
        public string TableIdField { get; set; }

        public string NameColumnText { get; set; }

        public string CommentColumnText { get; set; }

        #endregion

        #region Class Memebers

        /// <summary>
        /// Header text for the single column of FavoritesList, read from the language strings on
        /// Load.
        /// </summary>
        private string _favoritesListGroupName;

        /// <summary>
        /// View over the record table whose RowFilter hides records already in the chosen group.
        /// </summary>
        private DataView _availableDataView;

        /// <summary>
        /// View over the junction table filtered to the chosen group's id; LeftButton also re-sorts
        /// it on both ids to find single rows.
        /// </summary>
        private DataView _containsDataView;

        private DataView _favoritesDataView;

        #endregion

        #region Event Handlers

        /// <summary>
        /// All name properties must be set before this runs, since the DataViews are built from
        /// them here.
        /// </summary>
        private void FavoriteManagementWindow_Load(object sender, EventArgs e)
        {
            this.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, (int)Languages.DetailsLabels.Group);
            FavoritesTab.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, (int)Languages.DetailsLabels.Groups);

            switch (this.FavoriteTableName)
            {
                case "ToolFavorites":
                    this.MappingTab.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, (int)Languages.DetailsLabels.Tools);
                    break;
                case "HolderFavorites":
                    this.MappingTab.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Holder);
                    break;
                case "FixtureFavorites":
                    this.MappingTab.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Fixture);
                    break;
                case "FixtureAssemblyFavorites":
                    this.MappingTab.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Fixture_Assembly);
                    break;
            }

            NewButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.New);
            RenameButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Rename);
            DeleteButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Delete);
            FavoriteLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, (int)Languages.DetailsLabels.Group);
            this._favoritesListGroupName = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, (int)Languages.DetailsLabels.Group);

            this._availableDataView = new DataView(SQLServerConnection.Connection.MyDataSet.Tables[this.TableName]);
            this._containsDataView = new DataView(SQLServerConnection.Connection.MyDataSet.Tables[this.JunctionTableName]);
            this._favoritesDataView = new DataView(SQLServerConnection.Connection.MyDataSet.Tables[this.FavoriteTableName]);
            // The junction view has no filter yet, so this first fill is replaced by the refresh
            // called at the end of this method.
            LoadListViews();
            FavoriteComboBox.DataSource = SQLServerConnection.Connection.MyDataSet.Tables[this.FavoriteTableName];
            FavoriteComboBox.DisplayMember = "Name";
            FavoriteComboBox.ValueMember = this.FavoriteIdField;
            // Called by hand so the filters match the first group in the combo box before the user
            // picks one.
            FavoriteComboBox_SelectedIndexChanged(null, null);
        }

        private void NewButton_Click(object sender, EventArgs e)
        {
            FavoritesDialog favoritesDialog = new FavoritesDialog();
            favoritesDialog.IsAdd = true;
            favoritesDialog.FavoriteName = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, (int)Languages.DetailsLabels.New_Group);
            if (favoritesDialog.ShowDialog() == DialogResult.OK)
            {
                // Only Name is set; the id value comes from the table or the database, not from
                // this code.
                DataRow dataRow = SQLServerConnection.Connection.MyDataSet.Tables[this.FavoriteTableName].NewRow();
                dataRow["Name"] = favoritesDialog.FavoriteName;
                SQLServerConnection.Connection.MyDataSet.Tables[this.FavoriteTableName].Rows.Add(dataRow);
                UpdateDatabase();
                LoadListViews();
            }
        }

        private void RenameButton_Click(object sender, EventArgs e)
        {
            FavoritesDialog favoritesDialog = new FavoritesDialog();
            favoritesDialog.IsAdd = true;
            DataRow dataRow = null;
            int selectedItemCount = 1;
            try
            {
                // Scans every group row for the id in the selected item's Tag; with nothing
                // selected, SelectedItems[0] throws and the catch below skips the dialog.
                foreach (DataRow dr in SQLServerConnection.Connection.MyDataSet.Tables[this.FavoriteTableName].Rows)
                {
                    if (Convert.ToInt32(dr[this.FavoriteIdField]) == Convert.ToInt32(this.FavoritesList.SelectedItems[0].Tag))
                    {
                        dataRow = dr;
                    }
                }
            }
            catch
            {
                selectedItemCount = 0;
            }
            if (selectedItemCount != 0)
            {
                favoritesDialog.FavoriteName = dataRow["Name"].ToString();
                if (favoritesDialog.ShowDialog() == DialogResult.OK)
                {
                    dataRow["Name"] = favoritesDialog.FavoriteName;
                    UpdateDatabase();
                    LoadListViews();
                }
            }
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            if (this.FavoritesList.SelectedItems.Count <= 0)
                return;
            // A group whose Tag converts to 0 cannot be deleted and gets the error message
            // instead.
            if (Convert.ToInt32(this.FavoritesList.SelectedItems[0].Tag) != 0)
            {
                // The confirmation has Yes, No and Cancel buttons, and only Yes goes on to delete.
                if (MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.War_Delete).Replace("$NAME", this.FavoritesList.SelectedItems[0].Text), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Warning), MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
                {
                    // Junction rows for the group are deleted before the group row itself;
                    // FindRows needs the view sorted on the id column it searches.
                    DataView junctionView = new DataView(SQLServerConnection.Connection.MyDataSet.Tables[this.JunctionTableName]);
                    junctionView.Sort = this.FavoriteIdField;
                    foreach (DataRowView dataRowView in junctionView.FindRows(Convert.ToInt32(this.FavoritesList.SelectedItems[0].Tag)))
                        dataRowView.Delete();
                    DataView favoriteView = new DataView(SQLServerConnection.Connection.MyDataSet.Tables[this.FavoriteTableName]);
                    favoriteView.Sort = this.FavoriteIdField;
                    foreach (DataRowView dataRowView in favoriteView.FindRows(Convert.ToInt32(this.FavoritesList.SelectedItems[0].Tag)))
                        dataRowView.Delete();
                    // Deleted rows stay in the DataSet as Deleted until the DeleteAll call inside
                    // UpdateDatabase.
                    UpdateDatabase();
                    LoadListViews();
                }
            }
            else
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_Delete).Replace("$NAME", this.FavoriteComboBox.Text), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error), MessageBoxButtons.OK);
        }

        /// <summary>
        /// Adds one junction row per selected record for the group in the combo box. The rows stay
        /// pending in the DataSet, because this method does not call UpdateDatabase.
        /// </summary>
        private void RightButton_Click(object sender, EventArgs e)
        {
            if (this.AvailableList.SelectedItems.Count > 0)
            {
                for (int index = 0; index < this.AvailableList.SelectedItems.Count; ++index)
                {
                    DataRow dataRow = SQLServerConnection.Connection.MyDataSet.Tables[this.JunctionTableName].NewRow();
                    dataRow[this.FavoriteIdField] = this.FavoriteComboBox.SelectedValue;
                    dataRow[this.TableIdField] = this.AvailableList.SelectedItems[index].Tag;
                    SQLServerConnection.Connection.MyDataSet.Tables[this.JunctionTableName].Rows.Add(dataRow);
                }
                // Refiltering moves the added records from the available list to the contains
                // list.
                FavoriteComboBox_SelectedIndexChanged(null, null);
            }
        }

        private void LeftButton_Click(object sender, EventArgs e)
        {
            // Group id 0 cannot be edited, matching the guard in DeleteButton_Click.
            if (Convert.ToInt32(this.FavoriteComboBox.SelectedValue) != 0)
            {
                if (this.ContainsList.SelectedItems.Count > 0)
                {
                    // ContainsList items are only rebuilt by the refresh after the loop, so
                    // SelectedItems keeps the same indices while rows are deleted.
                    for (int index = 0; index < this.ContainsList.SelectedItems.Count; ++index)
                    {
                            object[] objArray = new object[2];
                            objArray[0] = this.FavoriteComboBox.SelectedValue;
                            objArray[1] = this.ContainsList.SelectedItems[index].Tag;
                            // Find takes its key in sort order, so the array holds the group id
                            // first and the record id second, e.g. {5, 12} for record 12 in group
                            // 5.
                            this._containsDataView.Sort = this.FavoriteIdField + "," + this.TableIdField;
                            this._containsDataView[this._containsDataView.Find(objArray)].Delete();
                    }
                    FavoriteComboBox_SelectedIndexChanged(null, null);
                }
            }
            else
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_Edit).Replace("$NAME", this.FavoriteComboBox.Text), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error), MessageBoxButtons.OK);
        }

        private void FavoriteComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRowView favoriteRow = FavoriteComboBox.SelectedItem as DataRowView;
            // Builds a filter like "ToolFavoriteId = 5" from the selected row's id, with the
            // column name taken from FavoriteIdField.
            this._containsDataView.RowFilter = this.FavoriteIdField + " = " + favoriteRow[this.FavoriteIdField].ToString();
            if (this._containsDataView.Count > 0)
            {
                StringBuilder stringBuilder = new StringBuilder(" NOT IN (");
                foreach (DataRowView dataRowView in this._containsDataView)
                {
                    // " NOT IN (" is 9 characters long, so any other length means an id is already
                    // written and a comma is needed; ids 3 and 7 give " NOT IN (3,7)".
                    if (stringBuilder.Length != 9)
                        stringBuilder.Append(",");
                    stringBuilder.Append(dataRowView[this.TableIdField].ToString());
                }
                stringBuilder.Append(")");
                // The result reads like "ToolId NOT IN (3,7)", which keeps the group's current
                // records out of the available list.
                this._availableDataView.RowFilter = this.TableIdField + stringBuilder.ToString();
            }
            else
                this._availableDataView.RowFilter = "";
            LoadListViews();
        }
        #endregion

        #region Class Methods
        /// <summary>
        /// Rebuilds the columns and items of all three lists from the current DataView contents.
        /// Each item's Tag holds its id as a string, which the button handlers convert or compare
        /// later.
        /// </summary>
        private void LoadListViews()
        {
            this.FavoritesList.Columns.Clear();
            this.FavoritesList.Columns.Add(this._favoritesListGroupName);
            this.FavoritesList.Items.Clear();
            // ToTable copies only the rows the view passes, so filtered-out rows and rows marked
            // Deleted do not appear.
            foreach (DataRow dataRow in this._favoritesDataView.ToTable().Rows)
            {
                ListViewItem listViewItem = new ListViewItem(dataRow["Name"].ToString());
                listViewItem.Tag = dataRow[this.FavoriteIdField].ToString();
                this.FavoritesList.Items.Add(listViewItem);
            }
            this.FavoritesList.Sorting = SortOrder.Ascending;
            // With more than one item columns fit their content; with zero or one item they fit
            // the header text.
            this.FavoritesList.AutoResizeColumns(FavoritesList.Items.Count > 1 ? ColumnHeaderAutoResizeStyle.ColumnContent : ColumnHeaderAutoResizeStyle.HeaderSize);
            this.AvailableList.Columns.Clear();
            this.AvailableList.Columns.Add(this.NameColumnText);
            this.AvailableList.Columns.Add(this.CommentColumnText);
            this.AvailableList.Items.Clear();
            foreach (DataRow dataRow in this._availableDataView.ToTable().Rows)
            {
                ListViewItem listViewItem = new ListViewItem(dataRow["Name"].ToString());
                listViewItem.SubItems.Add(dataRow["Notes"].ToString());
                listViewItem.Tag = dataRow[this.TableIdField].ToString();
                this.AvailableList.Items.Add(listViewItem);
            }
            this.AvailableList.AutoResizeColumns(AvailableList.Items.Count > 1 ? ColumnHeaderAutoResizeStyle.ColumnContent : ColumnHeaderAutoResizeStyle.HeaderSize);
            this.ContainsList.Columns.Clear();
            this.ContainsList.Columns.Add(this.NameColumnText);
            this.ContainsList.Columns.Add(this.CommentColumnText);
            this.ContainsList.Items.Clear();
            // Junction rows are read for "Name" and "Notes" too, so the junction table must
            // provide those columns.
            foreach (DataRow dataRow in this._containsDataView.ToTable().Rows)
            {
                ListViewItem listViewItem = new ListViewItem(dataRow["Name"].ToString());
                listViewItem.SubItems.Add(dataRow["Notes"].ToString());
                listViewItem.Tag = dataRow[this.TableIdField].ToString();
                this.ContainsList.Items.Add(listViewItem);
            }
            this.ContainsList.AutoResizeColumns(ContainsList.Items.Count > 1 ? ColumnHeaderAutoResizeStyle.ColumnContent : ColumnHeaderAutoResizeStyle.HeaderSize);
        }

        /// <summary>
        /// Inserts, updates and deletes are sent as three separate calls, in that order, on the
        /// shared connection.
        /// </summary>
        private void UpdateDatabase()
        {
            SQLServerConnection.Connection.InsertAll();
            SQLServerConnection.Connection.UpdateAll();
            SQLServerConnection.Connection.DeleteAll();
        }
        #endregion

        /// <summary>
        /// Any column click toggles ascending and descending order; with no custom sorter, ListView
        /// sorts by each item's first-column text. The other two list handlers work the same way.
        /// </summary>
        private void FavoritesList_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (FavoritesList.Sorting == SortOrder.Ascending)
            {
                FavoritesList.Sorting = SortOrder.Descending;
            }
            else
            {
                FavoritesList.Sorting = SortOrder.Ascending;
            }
            FavoritesList.Sort();
        }

        private void ContainsList_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (ContainsList.Sorting == SortOrder.Ascending)
            {
                ContainsList.Sorting = SortOrder.Descending;
            }
            else
            {
                ContainsList.Sorting = SortOrder.Ascending;
            }
            ContainsList.Sort();
        }

        private void AvailableList_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (AvailableList.Sorting == SortOrder.Ascending)
            {
                AvailableList.Sorting = SortOrder.Descending;
            }
            else
            {
                AvailableList.Sorting = SortOrder.Ascending;
            }
            AvailableList.Sort();
        }

        /// <summary>
        /// Switching tabs with a group selected in FavoritesList sets the combo box to that group's
        /// Tag, so the mapping tab shows the same group.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(FavoritesList.SelectedItems.Count > 0)
            {
                ListViewItem listViewItem = FavoritesList.SelectedItems[0];
                FavoriteComboBox.SelectedValue = listViewItem.Tag;
            }
        }
    }
}
