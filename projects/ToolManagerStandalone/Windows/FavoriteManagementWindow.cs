/*
 * Provides a two-tab dialog for maintaining named favorites and the items each favorite contains,
 * driven entirely by the table and column names set through its public properties. The Favorites
 * tab creates, renames and deletes rows of the favorites table and then writes through
 * UpdateDatabase. The Mapping tab adds and removes junction-table rows that link the favorite
 * chosen in the combo box to rows of the item table. Three DataViews over the shared
 * SQLServerConnection DataSet hold the state: FavoriteComboBox_SelectedIndexChanged refilters
 * them, and LoadListViews rebuilds every ListView from them after each change. Favorite id 0 is
 * treated as the default favorite, which cannot be deleted or have mappings removed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using ToolManager.Database;
using ToolManager.Database.Tables;
using ToolManager.Lang;

namespace ToolManager.Windows
{
    public class FavoriteManagementWindow : Form
    {
        /// <summary>
        /// Indices into the LABELS/DETAILS string table, passed to Languages.GetString.
        /// </summary>
        private const int LABEL_FAVORITE = 55;
        private const int LABEL_FAVORITES = 56;
        private const int LABEL_TOOLS = 57;
        private const int LABEL_NEW_FAVORITE = 59;

        /// <summary>
        /// Indices into the BUTTONS string table.
        /// </summary>
        private const int DIALOG_BUTTON_NEW = 5;
        private const int DIALOG_BUTTON_DELETE = 8;
        private const int DIALOG_BUTTON_RENAME = 10;
        private const int DIALOG_HOLDER = 17;
        private const int DIALOG_FIXTUREBASE = 19;
        private const int DIALOG_FIXTUREASSEMBLY = 20;

        /// <summary>
        /// Indices into the POPUP_MESSAGES string table; the delete messages contain a $NAME
        /// placeholder that is replaced with the favorite's display name.
        /// </summary>
        private const int WARNING_CANT_DELETE = 0;
        private const int WARNING_WARNING = 2;
        private const int WARNING_DELETE_FAVORITE = 40;
        private const int WARNING_DELETE_DEFAULT_FAVORITE = 41;
        private const int WARNING_DELETE_DEFAULT_MAPPING = 42;

        /// <summary>
        /// Header text for the single column of FavoritesList; it is set in Load before
        /// LoadListViews first runs.
        /// </summary>
        private string _favoritesListGroupName;
        /// <summary>
        /// Item-table rows not yet in the selected favorite; its RowFilter is rebuilt on every
        /// combo selection change.
        /// </summary>
        private DataView _availableDataView;
        /// <summary>
        /// Junction rows filtered to the selected favorite; LoadListViews also reads Name and Notes
        /// from it, so the junction table must expose those columns.
        /// </summary>
        private DataView _containsDataView;
        /// <summary>
        /// Unfiltered view of the whole favorites table, used only to fill FavoritesList.
        /// </summary>
        private DataView _favoritesDataView;

        private IContainer components;
        private TabControl tabControl1;
        private TabPage FavoritesTab;
        private Button DeleteButton;
        private Button RenameButton;
        private Button NewButton;
        private ListView FavoritesList;
        private TabPage MappingTab;
        private ListView ContainsList;
        private ColumnHeader columnHeader2;
        private Button LeftButton;
        private Button RightButton;
        private ListView AvailableList;
        private ColumnHeader columnHeader1;
        private ComboBox FavoriteComboBox;
        private Label FavoriteLabel;

        /// <summary>
        /// These names are read in Load to pick tables and columns, so all of them must be set
        /// before the form is shown.
        /// </summary>
        public string FavoriteTableName { get; set; }
        public string FavoriteIdField { get; set; }
        public string JunctionTableName { get; set; }
        public string TableName { get; set; }
        public string TableIdField { get; set; }
        public string NameColumnText { get; set; }
        public string CommentColumnText { get; set; }

        public FavoriteManagementWindow()
        {
            InitializeComponent();
        }

        private void FavoriteManagementWindow_Load(object sender, EventArgs e)
        {
            // load page title and tabpage text
            Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, LABEL_FAVORITE);
            FavoritesTab.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, LABEL_FAVORITES);

            // An unmatched table name leaves the mapping tab with its designer text.
            switch (FavoriteTableName)
            {
                case "ToolFavorites":
                    MappingTab.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, LABEL_TOOLS);
                    break;
                case "HolderFavorites":
                    MappingTab.Text = Languages.GetString(Languages.StringTypes.BUTTONS, DIALOG_HOLDER);
                    break;
                case "FixtureFavorites":
                    MappingTab.Text = Languages.GetString(Languages.StringTypes.BUTTONS, DIALOG_FIXTUREBASE);
                    break;
                case "FixtureAssemblyFavorites":
                    MappingTab.Text = Languages.GetString(Languages.StringTypes.BUTTONS, DIALOG_FIXTUREASSEMBLY);
                    break;
            }

            // translate buttons
            NewButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, DIALOG_BUTTON_NEW);
            RenameButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, DIALOG_BUTTON_RENAME);
            DeleteButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, DIALOG_BUTTON_DELETE);
            FavoriteLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, LABEL_FAVORITE);

            _favoritesListGroupName = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, LABEL_FAVORITE);

            // All three views share the DataSet tables, so rows added or deleted elsewhere in the
            // form show up here without rebuilding the views.
            _availableDataView = new DataView(SQLServerConnection.Connection.MyDataSet.Tables[TableName]);
            _containsDataView = new DataView(SQLServerConnection.Connection.MyDataSet.Tables[JunctionTableName]);
            _favoritesDataView = new DataView(SQLServerConnection.Connection.MyDataSet.Tables[FavoriteTableName]);

            LoadListViews();

            FavoriteComboBox.DataSource = SQLServerConnection.Connection.MyDataSet.Tables[FavoriteTableName];
            FavoriteComboBox.DisplayMember = "Name";
            FavoriteComboBox.ValueMember = FavoriteIdField;

            // Called directly so the contains and available filters match the favorite the combo
            // box starts on.
            FavoriteComboBox_SelectedIndexChanged(null, null);
        }

        private void NewButton_Click(object sender, EventArgs e)
        {
            FavoritesDialog form = new FavoritesDialog
            {
                IsAdd = true,
                FavoriteName = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, LABEL_NEW_FAVORITE)
            };

            // Cancelling leaves the DataSet untouched; only Name is set on the new row.
            if (form.ShowDialog() != DialogResult.OK) return;
            DataRow newRow = SQLServerConnection.Connection.MyDataSet.Tables[FavoriteTableName].NewRow();
            newRow["Name"] = form.FavoriteName;

            SQLServerConnection.Connection.MyDataSet.Tables[FavoriteTableName].Rows.Add(newRow);
            UpdateDatabase();
            LoadListViews();
        }

        private void RenameButton_Click(object sender, EventArgs e)
        {
            // IsAdd is set to true here as well; the existing name is filled in below.
            FavoritesDialog form = new FavoritesDialog {IsAdd = true};
            DataRow selectedDataRow = null;

            bool wasChanged = true;
            try
            {
                // Finds the favorites row whose id equals the selected list item's Tag; the loop
                // does not stop at the first match.
                foreach (DataRow row in SQLServerConnection.Connection.MyDataSet.Tables[FavoriteTableName].Rows)
                {
                    if (Convert.ToInt32(row[FavoriteIdField]) == Convert.ToInt32(FavoritesList.SelectedItems[0].Tag))
                    {
                        selectedDataRow = row;
                    }
                }
            }
            catch
            {
                // With nothing selected, SelectedItems[0] throws, and the handler returns without
                // opening the dialog.
                wasChanged = false;
            }

            if (!wasChanged) return;
            form.FavoriteName = selectedDataRow["Name"].ToString();

            if (form.ShowDialog() != DialogResult.OK) return;
            selectedDataRow["Name"] = form.FavoriteName;

            UpdateDatabase();
            LoadListViews();
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            // Id 0 is the default favorite; it takes the else branch and only gets a refusal
            // message.
            if (FavoritesList.SelectedItems.Count <= 0) return;
            int id = Convert.ToInt32(FavoritesList.SelectedItems[0].Tag);

            // Make sure it isn't deafult.
            if (id != 0)
            {
                // give the chance to cancel.
                if (MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, WARNING_DELETE_FAVORITE)
                            .Replace("$NAME", FavoritesList.SelectedItems[0].Text),
                            Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, WARNING_WARNING),
                        MessageBoxButtons.YesNoCancel) != DialogResult.Yes) return;

                // remove the Junctiontable first.
                DataView view = new DataView(SQLServerConnection.Connection.MyDataSet.Tables[JunctionTableName])
                {
                    RowFilter = $"{FavoriteIdField} = {id}"
                };

                // Deleting through the view marks the junction rows for this favorite as Deleted
                // in the DataSet; UpdateDatabase below writes them out.
                foreach (DataRowView viewRow in view) viewRow.Delete();

                // remove the selected row.
                DataView favoritesView = new DataView(SQLServerConnection.Connection.MyDataSet.Tables[FavoriteTableName])
                {
                    Sort = FavoriteIdField
                };

                // FindRows searches on the Sort key, so the view must be sorted by the id column
                // before this call.
                foreach (DataRowView viewRow in favoritesView.FindRows(id)) viewRow.Delete();

                UpdateDatabase();
                LoadListViews();
            }
            else
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, WARNING_DELETE_DEFAULT_FAVORITE)
                            .Replace("$NAME", FavoriteComboBox.Text),
                            Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, WARNING_CANT_DELETE),
                            MessageBoxButtons.OK);
        }

        /// <summary>
        /// Adds one junction row per selected item, pairing the combo's favorite id with the item's
        /// Tag. Unlike the Favorites tab, this handler does not call UpdateDatabase itself.
        /// </summary>
        private void RightButton_Click(object sender, EventArgs e)
        {
            if (AvailableList.SelectedItems.Count <= 0) return;
            for (int i = 0; i < AvailableList.SelectedItems.Count; i++)
            {
                DataRow newRow = SQLServerConnection.Connection.MyDataSet.Tables[JunctionTableName].NewRow();
                newRow[FavoriteIdField] = FavoriteComboBox.SelectedValue;
                newRow[TableIdField] = AvailableList.SelectedItems[i].Tag;
                SQLServerConnection.Connection.MyDataSet.Tables[JunctionTableName].Rows.Add(newRow);
            }
            // Refiltering moves the newly linked items from the available list to the contains
            // list.
            FavoriteComboBox_SelectedIndexChanged(null, null);
        }

        private void LeftButton_Click(object sender, EventArgs e)
        {
            // Mappings of the default favorite (id 0) cannot be removed.
            if (Convert.ToInt32(FavoriteComboBox.SelectedValue) == 0)
            {
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, WARNING_DELETE_DEFAULT_MAPPING)
                    .Replace("$NAME", FavoriteComboBox.Text),
                    Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, WARNING_CANT_DELETE),
                    MessageBoxButtons.OK);
            }
            else if (ContainsList.SelectedItems.Count > 0)
            {
                for (int i = 0; i < ContainsList.SelectedItems.Count; i++)
                {
                    object[] key = new object[2];
                    key[0] = FavoriteComboBox.SelectedValue;
                    key[1] = ContainsList.SelectedItems[i].Tag;
                    // Find looks up by the Sort key, so the view is sorted on (favorite id, item
                    // id) to match the two-part key built above.
                    _containsDataView.Sort = FavoriteIdField + "," + TableIdField;

                    // The deleted row leaves the current-rows view; its position is found again on
                    // each pass rather than reused.
                    _containsDataView[_containsDataView.Find(key)].Delete();
                }
                FavoriteComboBox_SelectedIndexChanged(null, null);
            }
        }

        private void FavoriteComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo's items are DataRowViews because its DataSource is the favorites
            // DataTable.
            DataRowView view = FavoriteComboBox.SelectedItem as DataRowView;

            _containsDataView.RowFilter = $"{FavoriteIdField} = {view[FavoriteIdField]}";
            // With no mapped items, the available filter is cleared so every item-table row is
            // offered.
            if (_containsDataView.Count <= 0)
            {
                _availableDataView.RowFilter = "";
            }
            else
            {
                // The prefix is 9 characters long, so length 9 means no id is appended yet, and a
                // comma goes only before later ids. Example: mapped ids 3 and 7 produce
                // TableIdField + " NOT IN (3,7)".
                StringBuilder availableRowFilter = new StringBuilder(" NOT IN (");
                foreach (DataRowView containsView in _containsDataView)
                {
                    if (availableRowFilter.Length != 9)
                    {
                        availableRowFilter.Append(",");
                    }
                    availableRowFilter.Append(containsView[TableIdField]);
                }
                availableRowFilter.Append(")");
                _availableDataView.RowFilter = TableIdField + availableRowFilter;
            }
            LoadListViews();
        }

        /// <summary>
        /// Rebuilds each list from a ToTable snapshot of its view, replacing the designer's
        /// columns. Tags hold ids as strings, and the other handlers read them back from there.
        /// </summary>
        private void LoadListViews()
        {
            FavoritesList.Columns.Clear();
            FavoritesList.Columns.Add(_favoritesListGroupName);
            FavoritesList.Items.Clear();
            foreach (DataRow row in _favoritesDataView.ToTable().Rows)
            {
                ListViewItem item = new ListViewItem(row["Name"].ToString()) { Tag = row[FavoriteIdField].ToString() };
                FavoritesList.Items.Add(item);
            }
            FavoritesList.Sorting = SortOrder.Ascending;
            // Column content sizing applies only with two or more items; an empty or one-item list
            // sizes to the header.
            FavoritesList.AutoResizeColumns(FavoritesList.Items.Count > 1 ? ColumnHeaderAutoResizeStyle.ColumnContent : ColumnHeaderAutoResizeStyle.HeaderSize);

            AvailableList.Columns.Clear();
            AvailableList.Columns.Add(NameColumnText);
            AvailableList.Columns.Add(CommentColumnText);
            AvailableList.Items.Clear();
            foreach (DataRow row in _availableDataView.ToTable().Rows)
            {
                ListViewItem item = new ListViewItem(row["Name"].ToString());
                item.SubItems.Add(row["Notes"].ToString());
                item.Tag = row[TableIdField].ToString();
                AvailableList.Items.Add(item);
            }
            AvailableList.AutoResizeColumns(AvailableList.Items.Count > 1 ? ColumnHeaderAutoResizeStyle.ColumnContent : ColumnHeaderAutoResizeStyle.HeaderSize);

            ContainsList.Columns.Clear();
            ContainsList.Columns.Add(NameColumnText);
            ContainsList.Columns.Add(CommentColumnText);
            ContainsList.Items.Clear();
            foreach (DataRow containsRow in _containsDataView.ToTable().Rows)
            {
                ListViewItem item = new ListViewItem(containsRow["Name"].ToString());
                item.SubItems.Add(containsRow["Notes"].ToString());
                item.Tag = containsRow[TableIdField].ToString();
                ContainsList.Items.Add(item);
            }
            ContainsList.AutoResizeColumns(ContainsList.Items.Count > 1 ? ColumnHeaderAutoResizeStyle.ColumnContent : ColumnHeaderAutoResizeStyle.HeaderSize);
        }

        /// <summary>
        /// Calls the shared connection's write passes in the order delete, insert, update. The
        /// Favorites tab handlers call it after each change to the DataSet.
        /// </summary>
        private void UpdateDatabase()
        {
            SQLServerConnection.Connection.DeleteAll();
            SQLServerConnection.Connection.InsertAll();
            SQLServerConnection.Connection.UpdateAll();
        }

        /// <summary>
        /// ListView.Sorting orders items by their Text, so every column click sorts by the name
        /// column and only flips the direction.
        /// </summary>
        private void FavoritesList_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // determine what the last sorting was and if
            // the order needs to be flipped
            FavoritesList.Sorting = FavoritesList.Sorting == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;

            // perform the sort with these new sort options.
            FavoritesList.Sort();
        }

        private void ContainsList_ColumnClick(object sender, ColumnClickEventArgs e)

        {
            // determine what the last sorting was and if
            // the order needs to be flipped
            ContainsList.Sorting = ContainsList.Sorting == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;

            // perform the sort with these new sort options.
            ContainsList.Sort();
        }

        private void AvailableList_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // determine what the last sorting was and if
            // the order needs to be flipped
            AvailableList.Sorting = AvailableList.Sorting == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;

            // perform the sort with these new sort options.
            AvailableList.Sort();
        }

        /// <summary>
        /// On a tab switch, the favorite selected on the Favorites tab becomes the combo's
        /// selection. That triggers the refilter of the mapping lists.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FavoritesList.SelectedItems.Count <= 0) return;
            ListViewItem selectedItem = FavoritesList.SelectedItems[0];
            FavoriteComboBox.SelectedValue = selectedItem.Tag;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires every event handler, including Load, which
        /// does the data binding and translation.
        /// </summary>
        private void InitializeComponent()
        {
            tabControl1 = new TabControl();
            FavoritesTab = new TabPage();
            DeleteButton = new Button();
            RenameButton = new Button();
            NewButton = new Button();
            FavoritesList = new ListView();
            MappingTab = new TabPage();
            ContainsList = new ListView();
            columnHeader2 = new ColumnHeader();
            LeftButton = new Button();
            RightButton = new Button();
            AvailableList = new ListView();
            columnHeader1 = new ColumnHeader();
            FavoriteComboBox = new ComboBox();
            FavoriteLabel = new Label();
            tabControl1.SuspendLayout();
            FavoritesTab.SuspendLayout();
            MappingTab.SuspendLayout();
            SuspendLayout();
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(FavoritesTab);
            tabControl1.Controls.Add(MappingTab);
            tabControl1.Dock = DockStyle.Fill;
            tabControl1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            tabControl1.Location = new Point(0, 0);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(638, 375);
            tabControl1.TabIndex = 3;
            tabControl1.SelectedIndexChanged += new EventHandler(tabControl1_SelectedIndexChanged);
            // 
            // FavoritesTab
            // 
            FavoritesTab.Controls.Add(DeleteButton);
            FavoritesTab.Controls.Add(RenameButton);
            FavoritesTab.Controls.Add(NewButton);
            FavoritesTab.Controls.Add(FavoritesList);
            FavoritesTab.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            FavoritesTab.Location = new Point(4, 22);
            FavoritesTab.Name = "FavoritesTab";
            FavoritesTab.Padding = new Padding(3);
            FavoritesTab.Size = new Size(630, 349);
            FavoritesTab.TabIndex = 0;
            FavoritesTab.Text = "Favorites";
            FavoritesTab.UseVisualStyleBackColor = true;
            // 
            // DeleteButton
            // 
            DeleteButton.FlatStyle = FlatStyle.Flat;
            DeleteButton.Font = new Font("Segoe UI", 8.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            DeleteButton.Location = new Point(359, 64);
            DeleteButton.Name = "DeleteButton";
            DeleteButton.Size = new Size(84, 23);
            DeleteButton.TabIndex = 3;
            DeleteButton.Text = "Delete";
            DeleteButton.UseVisualStyleBackColor = true;
            DeleteButton.Click += new EventHandler(DeleteButton_Click);
            // 
            // RenameButton
            // 
            RenameButton.FlatStyle = FlatStyle.Flat;
            RenameButton.Font = new Font("Segoe UI", 8.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            RenameButton.Location = new Point(359, 35);
            RenameButton.Name = "RenameButton";
            RenameButton.Size = new Size(84, 23);
            RenameButton.TabIndex = 2;
            RenameButton.Text = "Rename";
            RenameButton.UseVisualStyleBackColor = true;
            RenameButton.Click += new EventHandler(RenameButton_Click);
            // 
            // NewButton
            // 
            NewButton.FlatStyle = FlatStyle.Flat;
            NewButton.Font = new Font("Segoe UI", 8.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            NewButton.Location = new Point(359, 6);
            NewButton.Name = "NewButton";
            NewButton.Size = new Size(84, 23);
            NewButton.TabIndex = 1;
            NewButton.Text = "New";
            NewButton.UseVisualStyleBackColor = true;
            NewButton.Click += new EventHandler(NewButton_Click);
            // 
            // FavoritesList
            // 
            FavoritesList.BorderStyle = BorderStyle.FixedSingle;
            FavoritesList.Font = new Font("Segoe UI", 8.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            FavoritesList.FullRowSelect = true;
            FavoritesList.HideSelection = false;
            FavoritesList.Location = new Point(8, 6);
            FavoritesList.MultiSelect = false;
            FavoritesList.Name = "FavoritesList";
            FavoritesList.Size = new Size(345, 316);
            FavoritesList.TabIndex = 0;
            FavoritesList.UseCompatibleStateImageBehavior = false;
            FavoritesList.View = View.Details;
            FavoritesList.ColumnClick += new ColumnClickEventHandler(FavoritesList_ColumnClick);
            // 
            // MappingTab
            // 
            MappingTab.Controls.Add(ContainsList);
            MappingTab.Controls.Add(LeftButton);
            MappingTab.Controls.Add(RightButton);
            MappingTab.Controls.Add(AvailableList);
            MappingTab.Controls.Add(FavoriteComboBox);
            MappingTab.Controls.Add(FavoriteLabel);
            MappingTab.Location = new Point(4, 22);
            MappingTab.Name = "MappingTab";
            MappingTab.Padding = new Padding(3);
            MappingTab.Size = new Size(630, 349);
            MappingTab.TabIndex = 1;
            MappingTab.Text = "Mapping";
            MappingTab.UseVisualStyleBackColor = true;
            // 
            // ContainsList
            // 
            ContainsList.BorderStyle = BorderStyle.FixedSingle;
            ContainsList.Columns.AddRange(new ColumnHeader[] { columnHeader2 });
            ContainsList.FullRowSelect = true;
            ContainsList.HideSelection = false;
            ContainsList.Location = new Point(344, 38);
            ContainsList.Name = "ContainsList";
            ContainsList.Size = new Size(275, 300);
            ContainsList.Sorting = SortOrder.Ascending;
            ContainsList.TabIndex = 5;
            ContainsList.UseCompatibleStateImageBehavior = false;
            ContainsList.View = View.Details;
            ContainsList.ColumnClick += new ColumnClickEventHandler(ContainsList_ColumnClick);
            // 
            // columnHeader2
            // 
            columnHeader2.Width = 124;
            // 
            // LeftButton
            // 
            LeftButton.FlatStyle = FlatStyle.Flat;
            LeftButton.Location = new Point(292, 67);
            LeftButton.Name = "LeftButton";
            LeftButton.Size = new Size(46, 23);
            LeftButton.TabIndex = 4;
            LeftButton.Text = "<<";
            LeftButton.UseVisualStyleBackColor = true;
            LeftButton.Click += new EventHandler(LeftButton_Click);
            // 
            // RightButton
            // 
            RightButton.FlatStyle = FlatStyle.Flat;
            RightButton.Location = new Point(292, 38);
            RightButton.Name = "RightButton";
            RightButton.Size = new Size(46, 23);
            RightButton.TabIndex = 3;
            RightButton.Text = ">>";
            RightButton.UseVisualStyleBackColor = true;
            RightButton.Click += new EventHandler(RightButton_Click);
            // 
            // AvailableList
            // 
            AvailableList.BorderStyle = BorderStyle.FixedSingle;
            AvailableList.Columns.AddRange(new ColumnHeader[] { columnHeader1 });
            AvailableList.FullRowSelect = true;
            AvailableList.HideSelection = false;
            AvailableList.Location = new Point(11, 38);
            AvailableList.Name = "AvailableList";
            AvailableList.Size = new Size(275, 300);
            AvailableList.Sorting = SortOrder.Ascending;
            AvailableList.TabIndex = 2;
            AvailableList.UseCompatibleStateImageBehavior = false;
            AvailableList.View = View.Details;
            AvailableList.ColumnClick += new ColumnClickEventHandler(AvailableList_ColumnClick);
            // 
            // columnHeader1
            // 
            columnHeader1.Width = 100;
            // 
            // FavoriteComboBox
            // 
            FavoriteComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            FavoriteComboBox.FormattingEnabled = true;
            FavoriteComboBox.Location = new Point(436, 9);
            FavoriteComboBox.Name = "FavoriteComboBox";
            FavoriteComboBox.Size = new Size(183, 21);
            FavoriteComboBox.TabIndex = 1;
            FavoriteComboBox.SelectedIndexChanged += new EventHandler(FavoriteComboBox_SelectedIndexChanged);
            // 
            // FavoriteLabel
            // 
            FavoriteLabel.AutoSize = true;
            FavoriteLabel.Location = new Point(341, 12);
            FavoriteLabel.Name = "FavoriteLabel";
            FavoriteLabel.Size = new Size(38, 13);
            FavoriteLabel.TabIndex = 0;
            FavoriteLabel.Text = "label1";
            // 
            // FavoriteManagementWindow
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(638, 375);
            Controls.Add(tabControl1);
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "FavoriteManagementWindow";
            Text = "FavoriteManagementWindow";
            TopMost = true;
            Load += new EventHandler(FavoriteManagementWindow_Load);
            tabControl1.ResumeLayout(false);
            FavoritesTab.ResumeLayout(false);
            MappingTab.ResumeLayout(false);
            MappingTab.PerformLayout();
            ResumeLayout(false);
        }
    }
}
