/*
 * Lists, adds, renames and deletes stock locations held in the shared in-memory DataSet behind
 * SQLServerConnection.Connection, and writes each change back to the database. StockManagementForm
 * fills its list from the Stocks table and tags each item with its StockID; its button handlers
 * read that tag to find the row by primary key. StockDialog is a modal name editor: the caller
 * sets IsAdd and StockName before ShowDialog and reads StockName back only on OK. Add and rename
 * check the table for a name clash before saving, and roll back the row change if the save throws.
 * Delete first moves any tool rows to another stock chosen in SelectStockDialog.
 */
using NLog;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ToolManager;
using ToolManager.Database;
using ToolManager.Database.Tables;
using ToolManager.Lang;
using static ToolManager.Lang.Languages;


namespace bribeTix
{
    /// <summary>
    /// Modal dialog with one text box; it returns the text exactly as typed, and the calling
    /// handlers do their own duplicate checks.
    /// </summary>
    public class StockDialog : Form
    {
        private IContainer components;
        private Button DialogCancelButton;
        private Button SaveButton;
        private TextBox NameTextBox;
        private Label NameLabel;

        public StockDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads and writes the text box directly, so a value set before ShowDialog is what the
        /// user sees and edits.
        /// </summary>
        public string StockName
        {
            get => NameTextBox.Text;
            set => NameTextBox.Text = value;
        }

        /// <summary>
        /// Read only in StockDialog_Load, so it must be set before ShowDialog for the right title
        /// and prompt to appear.
        /// </summary>
        public bool IsAdd
        {
            get; set;
        }

        private void StockDialog_Load(object sender,EventArgs e)
        {
            // Texts are chosen at Load rather than in the constructor, because IsAdd is set after
            // construction.
            if (IsAdd)
            {
                Text = Languages.GetString(StringTypes.LABELS,LabelTypes.DETAILS,DetailsLabels.New_Location);
                NameLabel.Text = Languages.GetString(StringTypes.LABELS,LabelTypes.DETAILS,DetailsLabels.Enter_Name_Grp);
            }
            else
            {
                Text = Languages.GetString(StringTypes.LABELS,LabelTypes.DETAILS,DetailsLabels.Change_Name);
                Text = "Rename Stock";
                NameLabel.Text = Languages.GetString(StringTypes.LABELS,LabelTypes.DETAILS,DetailsLabels.New_Name_Location);
            }

            // Button captions come from the language tables and replace the English defaults set
            // in InitializeComponent.
            SaveButton.Text = Languages.GetString(StringTypes.BUTTONS,(int)Buttons.Save);
            DialogCancelButton.Text = Languages.GetString(StringTypes.BUTTONS,(int)Buttons.Cancel);
        }

        /// <summary>
        /// The DialogResult set here is what ShowDialog returns; OK tells the caller to read
        /// StockName.
        /// </summary>
        private void SaveButton_Click(object sender,EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void DialogCancelButton_Click(object sender,EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// The null check matters because InitializeComponent never creates components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the label and text box above, Save at left and Cancel at right; the captions
        /// here are fallbacks that StockDialog_Load overwrites.
        /// </summary>
        private void InitializeComponent()
        {
            DialogCancelButton = new Button();
            SaveButton = new Button();
            NameTextBox = new TextBox();
            NameLabel = new Label();
            SuspendLayout();
            // 
            // DialogCancelButton
            // 
            DialogCancelButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            DialogCancelButton.FlatStyle = FlatStyle.Flat;
            DialogCancelButton.Location = new System.Drawing.Point(179,48);
            DialogCancelButton.Name = "DialogCancelButton";
            DialogCancelButton.Size = new System.Drawing.Size(75,23);
            DialogCancelButton.TabIndex = 19;
            DialogCancelButton.Text = "Cancel";
            DialogCancelButton.UseVisualStyleBackColor = true;
            DialogCancelButton.Click += DialogCancelButton_Click;
            // 
            // SaveButton
            // 
            SaveButton.FlatStyle = FlatStyle.Flat;
            SaveButton.Location = new System.Drawing.Point(13,48);
            SaveButton.Name = "SaveButton";
            SaveButton.Size = new System.Drawing.Size(75,23);
            SaveButton.TabIndex = 18;
            SaveButton.Text = "Save";
            SaveButton.UseVisualStyleBackColor = true;
            SaveButton.Click += SaveButton_Click;
            // 
            // NameTextBox
            // 
            NameTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            NameTextBox.BorderStyle = BorderStyle.FixedSingle;
            NameTextBox.Location = new System.Drawing.Point(13,22);
            NameTextBox.Name = "NameTextBox";
            NameTextBox.Size = new System.Drawing.Size(241,20);
            NameTextBox.TabIndex = 17;
            // 
            // NameLabel
            // 
            NameLabel.AutoSize = true;
            NameLabel.Location = new System.Drawing.Point(9,6);
            NameLabel.Name = "NameLabel";
            NameLabel.Size = new System.Drawing.Size(38,13);
            NameLabel.TabIndex = 16;
            NameLabel.Text = "Name:";
            // 
            // StockDialog
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F,13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(266,90);
            Controls.Add(DialogCancelButton);
            Controls.Add(SaveButton);
            Controls.Add(NameTextBox);
            Controls.Add(NameLabel);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "StockDialog";
            Text = "Stock";
            Load += StockDialog_Load;
            ResumeLayout(false);
            PerformLayout();

        }
    }

    /// <summary>
    /// Main stocks window; each list item's Tag holds the StockID, which the rename and delete
    /// handlers use to find the DataRow.
    /// </summary>
    public class StockManagementForm : Form
    {
        /// <summary>
        /// Written to only from the catch blocks, with the full exception text.
        /// </summary>
        private static readonly NLog.ILogger _logger = LogManager.GetCurrentClassLogger();
        private IContainer components;
        private ListView StockList;

        private Button DeleteButton;
        private Button RenameButton;
        private Button NewButton;

        public StockManagementForm()
        {

            InitializeComponent();
            // Details view is needed for the column header added next to be shown.
            StockList.View = View.Details;
            // A single 200-pixel name column; the StockID is kept only in each item's Tag.
            StockList.Columns.Add(
            Languages.GetString(StringTypes.LABELS,LabelTypes.DETAILS,DetailsLabels.LocationName),200,HorizontalAlignment.Left);
            Text = Languages.GetString(StringTypes.LABELS,LabelTypes.DETAILS,DetailsLabels.LocationManagement);
            // Filled from the DataSet already in memory; no query is run here.
            PopulateStocksList();
        }

        /// <summary>
        /// Rebuilds the list from scratch, so after every add, rename or delete it matches the
        /// current DataSet.
        /// </summary>
        private void PopulateStocksList()
        {
            StockList.Items.Clear();

            foreach(DataRow row in SQLServerConnection.Connection.MyDataSet.Tables[tmSQL.Stocks.TableName].Rows)
            {
                // Rows marked Deleted but not yet saved remain in the table, and reading their
                // fields would throw, so they are skipped.
                if(row.RowState != DataRowState.Deleted)
                {
                    // A row with a null StockID cannot be tagged, so it is left out and reported,
                    // with one message box for each such row.
                    if(row["StockID"] != DBNull.Value)
                    {
                        // Stored as a boxed int so the handlers can unbox it with a plain (int)
                        // cast.
                        int stockId = Convert.ToInt32(row["StockID"]);

                        var item = new ListViewItem(row["StockName"].ToString())
                        {
                            Tag = stockId
                        };

                        StockList.Items.Add(item);
                    }
                    else
                    {
                        MessageBox.Show("Invalid StockID encountered.");
                    }
                }
            }
        }

        /// <summary>
        /// Asks for a name, checks the in-memory table for the same name, adds the row, saves, then
        /// rebuilds the list.
        /// </summary>
        private void NewButton_Click(object sender,EventArgs e)
        {
            var dialog = new StockDialog();

            dialog.IsAdd = true;
            // Prefills the box with a placeholder for the user to type over.
            dialog.StockName = "StockName";

            if(dialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    DataTable stocksTable = SQLServerConnection.Connection.MyDataSet.Tables[tmSQL.Stocks.TableName];

                    // Doubling single quotes keeps the filter literal valid: a name Shop's becomes
                    // StockName = 'Shop''s'.
                    if(stocksTable.Select("StockName = '" + dialog.StockName.Replace("'","''") + "'").Length > 0)
                    {
                        MessageBox.Show("A stock with this name already exists.","Duplicate StockName",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                        return;
                    }

                    // NewRow only creates a detached row with the table's schema; it joins the
                    // table, marked Added, in the Rows.Add call below.
                    DataRow newRow = stocksTable.NewRow();

                    newRow["StockName"] = dialog.StockName;

                    stocksTable.Rows.Add(newRow);

                    // The save runs before the refresh, so a failed save goes to the catch, which
                    // drops the unsaved row, and the list is not rebuilt.
                    UpdateDatabase();

                    PopulateStocksList();
                }
                catch(SqlException ex) when(ex.Number == 2627)
                {
                    // RejectChanges on the whole table removes the Added row, but it also rolls
                    // back any other unsaved change in the Stocks table.
                    SQLServerConnection.Connection.MyDataSet.Tables[tmSQL.Stocks.TableName].RejectChanges();
                    MessageBox.Show("A stock with this name already exists in the database.","Duplicate StockName",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                }
                catch(Exception ex)
                {
                    SQLServerConnection.Connection.MyDataSet.Tables[tmSQL.Stocks.TableName].RejectChanges();
                    MessageBox.Show("Error adding new stock: " + ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
                    _logger.Error("Error adding new stock: " + ex);
                }
            }
        }

        /// <summary>
        /// Finds the selected stock's row by its StockID tag, edits the name in the dialog, checks
        /// the other rows for the new name, then saves.
        /// </summary>
        private void RenameButton_Click(object sender,EventArgs e)
        {
            // MultiSelect is off, so at most one item is selected and only SelectedItems[0] is
            // read.
            if(StockList.SelectedItems.Count == 0)
            {
                MessageBox.Show(Languages.GetString(StringTypes.LABELS,LabelTypes.DETAILS,DetailsLabels.PleaseSelectLocationRename),Languages.GetString(StringTypes.LABELS,LabelTypes.DETAILS,DetailsLabels.NoSelection),MessageBoxButtons.OK,MessageBoxIcon.Warning);
                return;
            }

            int stockId = (int)StockList.SelectedItems[0].Tag;

            DataTable stocksTable = SQLServerConnection.Connection.MyDataSet.Tables[tmSQL.Stocks.TableName];

            // Rows.Find throws if the table has no primary key; a null result means no row has
            // this StockID.
            DataRow stockRow = stocksTable.Rows.Find(stockId);

            if(stockRow == null)
            {
                MessageBox.Show(Languages.GetString(StringTypes.LABELS,LabelTypes.DETAILS,DetailsLabels.LocationNotFound),"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
                return;
            }


            var dialog = new StockDialog();

            dialog.IsAdd = false;

            // The current name is prefilled so the user edits it rather than retyping it.
            dialog.StockName = stockRow["StockName"].ToString();

            if(dialog.ShowDialog() == DialogResult.OK)
            {
                // The clash filter excludes this stock's own row, so StockID 5 keeping its name
                // 'Shop' finds no match and saves normally.
                try
                {
                    // Check for duplicates using the DataTable.Select method
                    if(stocksTable.Select($"StockName = '{dialog.StockName.Replace("'","''")}' AND StockID <> {stockId}").Length > 0)
                    {
                        MessageBox.Show(Languages.GetString(StringTypes.LABELS,LabelTypes.DETAILS,DetailsLabels.LocationAlreadyExists),Languages.GetString(StringTypes.LABELS,LabelTypes.DETAILS,DetailsLabels.DuplicateLocationName),MessageBoxButtons.OK,MessageBoxIcon.Warning);
                        return;
                    }

                    // Assigning the field marks the row Modified, which UpdateDatabase then
                    // writes.
                    stockRow["StockName"] = dialog.StockName;

                    UpdateDatabase();

                    PopulateStocksList();
                }
                catch(SqlException ex) when(ex.Number == 2627)
                {
                    // Row-level RejectChanges restores only this row's last accepted name, unlike
                    // the whole-table rollback in NewButton_Click.
                    stockRow.RejectChanges();
                    MessageBox.Show(Languages.GetString(StringTypes.LABELS,LabelTypes.DETAILS,DetailsLabels.LocationAlreadyExistsDB),Languages.GetString(StringTypes.LABELS,LabelTypes.DETAILS,DetailsLabels.DuplicateLocationName),MessageBoxButtons.OK,MessageBoxIcon.Warning);
                }
                catch(Exception ex)
                {
                    stockRow.RejectChanges();
                    MessageBox.Show("Error renaming stock: " + ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
                    _logger.Error("Error renaming stock: " + ex);
                }
            }
        }

        /// <summary>
        /// Deletes the selected stock after confirmation; if StocksTools rows point at it, the user
        /// must pick a stock to receive them, and cancelling that pick keeps the stock.
        /// </summary>
        private void DeleteButton_Click(object sender,EventArgs e)
        {
            if(StockList.SelectedItems.Count == 0)
            {
                MessageBox.Show(Languages.GetString(StringTypes.LABELS,LabelTypes.DETAILS,DetailsLabels.PleaseSelectLocationDelete),Languages.GetString(StringTypes.LABELS,LabelTypes.DETAILS,DetailsLabels.NoSelection),MessageBoxButtons.OK,MessageBoxIcon.Warning);
                return;
            }

            int stockId = (int)StockList.SelectedItems[0].Tag;

            DataTable stocksTable = SQLServerConnection.Connection.MyDataSet.Tables[tmSQL.Stocks.TableName];

            DataRow stockRow = stocksTable.Rows.Find(stockId);

            if(stockRow == null)
            {
                MessageBox.Show(Languages.GetString(StringTypes.LABELS,LabelTypes.DETAILS,DetailsLabels.LocationNotFound),"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
                return;
            }

            // Fetched before the confirmation; whether any rows come back decides whether a target
            // stock must be picked.
            DataRow[] stockToolsRows = SQLServerConnection.Connection.MyDataSet.Tables[tmSQL.StocksTools.TableName].Select($"StockID = {stockId}");

            // Shows the summed tool quantity in its own message before the confirm box appears.
            ShowTotalToolsInStock(stockId);

            var confirm = MessageBox.Show(
                        string.Format(
                      Languages.GetString(StringTypes.LABELS,
                                LabelTypes.DETAILS,
                                DetailsLabels.LocationConfirmDelete),
                        stockRow["StockName"]),
                    "Confirm Delete",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning);

            if(confirm == DialogResult.Yes)
            {
                try
                {
                    if(stockToolsRows.Length > 0)
                    {
                        // The dialog is given the stock being deleted and returns the user's
                        // choice in SelectedStockId.
                        var stockSelectionDialog = new SelectStockDialog(stockId);

                        if(stockSelectionDialog.ShowDialog() == DialogResult.OK)
                        {
                            int newStockId = stockSelectionDialog.SelectedStockId;
                            // Tools are moved and saved before the stock row is deleted, so no
                            // StocksTools row still points at the old stock when its delete is
                            // written.
                            MigrateToolsToNewStock(stockId,newStockId);

                            stockRow.Delete();
                            SQLServerConnection.Connection.objStocks.Update(SQLServerConnection.Connection.MyDataSet);
                            PopulateStocksList();
                        }
                        else
                        {
                            MessageBox.Show(Languages.GetString(StringTypes.LABELS,LabelTypes.DETAILS,DetailsLabels.LocationDeletionCanceled),"Operation Cancelled",MessageBoxButtons.OK,MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        // With no tool rows, the stock is deleted and saved directly.
                        stockRow.Delete();
                        UpdateDatabase();
                        PopulateStocksList();
                    }
                }
                catch(Exception ex)
                {
                    MessageBox.Show("Error deleting stock: " + ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
                    _logger.Error("Error deleting stock: " + ex);
                }
            }
        }

        /// <summary>
        /// Sums Quantity over the StocksTools rows for one stock: rows (stock 5, qty 3) and (stock
        /// 5, qty 4) make stock 5 show 7.
        /// </summary>
        public void ShowTotalToolsInStock(int stockId)
        {
            // Reference the StocksTools table directly
            DataTable stocksToolsTable = SQLServerConnection.Connection.MyDataSet.Tables["StocksTools"];

            // Ensure 'StockID' and 'ToolID' form the primary key
            if(stocksToolsTable.PrimaryKey.Length == 0)
            {
                // Sets a composite key of StockID and ToolID if the table has none;
                // MigrateToolsToNewStock looks up rows by these two values.
                stocksToolsTable.PrimaryKey = new DataColumn[]
                {
                    stocksToolsTable.Columns["StockID"],
                    stocksToolsTable.Columns["ToolID"]
                };
            }

            int totalTools=0;

            foreach(DataRow row in stocksToolsTable.Rows)
            {
                if((int)row["StockID"] == stockId)
                {
                    totalTools += (int)row["Quantity"];
                }
            }

            string totalToolsMessage = string.Format(
        Languages.GetString(StringTypes.LABELS,LabelTypes.DETAILS,DetailsLabels.LocationContains),totalTools);

            MessageBox.Show($"Current location contains {totalTools} tool item(s)");
        }

        /// <summary>
        /// Moves every StocksTools row from oldStockId to newStockId. If the target already holds
        /// the tool, the quantities are added and the old row deleted; otherwise the row's StockID
        /// is changed. For example, tool 7 x2 in the old stock and x5 in the new leaves one row
        /// with 7 in the new stock.
        /// </summary>
        private void MigrateToolsToNewStock(int oldStockId,int newStockId)
        {
            // Reference the StocksTools table directly
            DataTable stocksToolsTable = SQLServerConnection.Connection.MyDataSet.Tables[tmSQL.StocksTools.TableName];

            // Ensure 'StockID' and 'ToolID' form the primary key
            if(stocksToolsTable.PrimaryKey.Length == 0)
            {
                // The Find below passes { newStockId, toolId }, so the key columns must be in this
                // order.
                stocksToolsTable.PrimaryKey = new DataColumn[]
                {
                    stocksToolsTable.Columns["StockID"],
                    stocksToolsTable.Columns["ToolID"]
                };
            }

            // Fetch rows from the old stock
            DataRow[] oldStockToolsRows = stocksToolsTable.Select($"StockID = {oldStockId}");

            // Select returns an array snapshot, so deleting or re-keying rows inside the loop does
            // not disturb the iteration.
            foreach(DataRow oldStockToolRow in oldStockToolsRows)
            {
                int toolId = (int)oldStockToolRow["ToolID"];
                int quantity = (int)oldStockToolRow["Quantity"];

                // Check if the tool already exists in the new stock
                DataRow existingNewStockToolRow = stocksToolsTable.Rows.Find(new object[] { newStockId,toolId });

                // Merging instead of re-keying avoids two rows with the same StockID and ToolID,
                // which the composite key would reject.
                if(existingNewStockToolRow != null)
                {
                    // Update the quantity in the new stock
                    existingNewStockToolRow["Quantity"] = (int)existingNewStockToolRow["Quantity"] + quantity;

                    // Remove the row for the old stock
                    oldStockToolRow.Delete();
                }
                else
                {
                    // Migrate the row to the new stock
                    oldStockToolRow["StockID"] = newStockId; // Update the foreign key reference
                }
            }

            // Persist changes to the database
            SQLServerConnection.Connection.objStockTools.Update(SQLServerConnection.Connection.MyDataSet);
        }

        /// <summary>
        /// Writes pending changes in three passes through the shared connection object: inserts,
        /// then updates, then deletes.
        /// </summary>
        private void UpdateDatabase()
        {
            SQLServerConnection.Connection.InsertAll();
            SQLServerConnection.Connection.UpdateAll();
            SQLServerConnection.Connection.DeleteAll();
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the list at left with New, Rename and Delete stacked at right; the list's
        /// single-select setting lets the handlers read only the first selected item.
        /// </summary>
        private void InitializeComponent()
        {
            StockList = new ListView();
            DeleteButton = new Button();
            RenameButton = new Button();
            NewButton = new Button();
            SuspendLayout();
            // 
            // StockList
            // 
            StockList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            StockList.BorderStyle = BorderStyle.FixedSingle;
            StockList.Font = new System.Drawing.Font("Segoe UI",8.5F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,0);
            StockList.FullRowSelect = true;
            StockList.HideSelection = false;
            StockList.Location = new System.Drawing.Point(12,12);
            StockList.MultiSelect = false;
            StockList.Name = "StockList";
            StockList.Size = new System.Drawing.Size(381,408);
            StockList.TabIndex = 1;
            StockList.UseCompatibleStateImageBehavior = false;
            StockList.View = View.Details;
            // 
            // DeleteButton
            // 
            DeleteButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            DeleteButton.FlatStyle = FlatStyle.Flat;
            DeleteButton.Font = new System.Drawing.Font("Segoe UI",8.5F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,0);
            DeleteButton.Location = new System.Drawing.Point(399,70);
            DeleteButton.Name = "DeleteButton";
            DeleteButton.Size = new System.Drawing.Size(84,23);
            DeleteButton.TabIndex = 6;
            DeleteButton.Text = "Delete";
            DeleteButton.UseVisualStyleBackColor = true;
            DeleteButton.Click += DeleteButton_Click;
            // 
            // RenameButton
            // 
            RenameButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            RenameButton.FlatStyle = FlatStyle.Flat;
            RenameButton.Font = new System.Drawing.Font("Segoe UI",8.5F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,0);
            RenameButton.Location = new System.Drawing.Point(399,41);
            RenameButton.Name = "RenameButton";
            RenameButton.Size = new System.Drawing.Size(84,23);
            RenameButton.TabIndex = 5;
            RenameButton.Text = "Rename";
            RenameButton.UseVisualStyleBackColor = true;
            RenameButton.Click += RenameButton_Click;
            // 
            // NewButton
            // 
            NewButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            NewButton.FlatStyle = FlatStyle.Flat;
            NewButton.Font = new System.Drawing.Font("Segoe UI",8.5F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,0);
            NewButton.Location = new System.Drawing.Point(399,12);
            NewButton.Name = "NewButton";
            NewButton.Size = new System.Drawing.Size(84,23);
            NewButton.TabIndex = 4;
            NewButton.Text = "New";
            NewButton.UseVisualStyleBackColor = true;
            NewButton.Click += NewButton_Click;
            // 
            // StockManagementForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F,13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(685,432);
            Controls.Add(DeleteButton);
            Controls.Add(RenameButton);
            Controls.Add(NewButton);
            Controls.Add(StockList);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            Name = "StockManagementForm";
            Text = "Stocks Management";
            ResumeLayout(false);

        }
    }
}
