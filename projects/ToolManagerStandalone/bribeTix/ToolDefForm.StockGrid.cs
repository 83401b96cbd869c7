/*
 * Shows, for the current tool, how many units sit in each stock location, and writes quantity
 * changes back into the shared dataset and the database. The grid is wired by
 * InitializeDataGridView and filled by PopulateStocks from a detached table built from the Stocks
 * and StocksTools tables. The "+" and "-" buttons go through UpdateQuantity, and typed edits go
 * through CellValidating, then CellValueChanged, then UpdateQuantityFromCell. Both paths change
 * the shared StocksTools table, save it, and rebuild the grid. The rest of the file routes
 * holder-type, lathe-offset and checkbox changes into Row, and fills the supplier combo, localized
 * labels and options visibility.
 */
namespace bribeTix
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using ToolManager.Database;
    using ToolManager.Database.Tables;
    using ToolManager.Lang;
    using ToolManager.Tools;
    using tmSQL;
    using bribeTix.Controls;
    using bribeTix.UtilityClasses;
    using NLog;
    using Logger = NLog.Logger;

    public partial class ToolDefForm : JalnoVia.ManagedUI.ManagedForm
    {
        /// <summary>
        /// Builds the grid's columns by hand and attaches its event handlers. Run it once, before
        /// PopulateStocks: the handlers are added with += and Columns.Clear does not detach them.
        /// </summary>
        private void InitializeDataGridView()
        {
            dgvStocks.AutoGenerateColumns = false;
            dgvStocks.Columns.Clear();
            // The hidden StockID column carries the key that UpdateQuantity and
            // UpdateQuantityFromCell read back from a clicked or edited row.
            DataGridViewTextBoxColumn colStockID = new DataGridViewTextBoxColumn
            {
                Name = "StockID",
                DataPropertyName = "StockID",
                Visible = false
            };
            dgvStocks.Columns.Add(colStockID);
            DataGridViewTextBoxColumn colStockName = new DataGridViewTextBoxColumn
            {
                Name = "StockName",
                HeaderText = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.DETAILS, ToolManager.Lang.Languages.DetailsLabels.Location),
                DataPropertyName = "StockName",
                ReadOnly = true,
                Width = 120
            };
            dgvStocks.Columns.Add(colStockName);
            DataGridViewTextBoxColumn colQuantity = new DataGridViewTextBoxColumn
            {
                Name = "Quantity",
                HeaderText = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.DETAILS, ToolManager.Lang.Languages.DetailsLabels.Quantity),
                DataPropertyName = "Quantity",
                ReadOnly = false
            };
            dgvStocks.Columns.Add(colQuantity);
            // The button columns have no DataPropertyName, so they stay unbound.
            // UseColumnTextForButtonValue puts the same "-" or "+" on every row.
            DataGridViewButtonColumn colDec = new DataGridViewButtonColumn
            {
                Name = "DecreaseQuantity",
                HeaderText = "",
                Text = "-",
                UseColumnTextForButtonValue = true,
                Width = 50
            };
            DataGridViewButtonColumn colInc = new DataGridViewButtonColumn
            {
                Name = "IncreaseQuantity",
                HeaderText = "",
                Text = "+",
                UseColumnTextForButtonValue = true,
                Width = 50
            };
            dgvStocks.Columns.Add(colDec);
            dgvStocks.Columns.Add(colInc);
            // Rows come only from the Stocks table, so the grid offers no empty row for new
            // entries.
            dgvStocks.AllowUserToAddRows = false;
            dgvStocks.CellClick += dgvStocks_CellClick;
            dgvStocks.CellFormatting += dgvStocks_CellFormatting;
            dgvStocks.DataError += dgvStocks_DataError;
            dgvStocks.CellValueChanged += dgvStocks_CellValueChanged;
            dgvStocks.CellValidating += dgvStocks_CellValidating;
            // With EditOnEnter the Quantity cell opens for editing as soon as it gets focus.
            // Leaving it then raises CellValidating and, if accepted, CellValueChanged.
            dgvStocks.EditMode = DataGridViewEditMode.EditOnEnter;
        }
        /// <summary>
        /// Rebuilds the grid from scratch: one row per current stock, with this tool's quantity
        /// taken from the matching StocksTools row, or 0 when there is none. For example, stock 3
        /// with a link row (3, tool, 5) shows 5, and a stock with no link row shows 0. Because the
        /// table is rebound, cell edits in progress and per-row state are lost on each call.
        /// </summary>
        private void PopulateStocks()
        {
            int toolId = ToolId;
            DataTable stocksTable = ToolManager.Database.SQLServerConnection.Connection.MyDataSet.Tables[Stocks.TableName];
            DataTable stocksToolsTable = ToolManager.Database.SQLServerConnection.Connection.MyDataSet.Tables[StocksTools.TableName];
            DataTable dgvTable = new DataTable();
            dgvTable.Columns.Add("StockID", typeof(int));
            dgvTable.Columns.Add("StockName", typeof(string));
            dgvTable.Columns.Add("Quantity", typeof(int));
            // CurrentRows skips rows marked deleted, so a stock or link deleted in the dataset but
            // not yet saved no longer appears.
            foreach (DataRow stockRow in stocksTable.Select(null, null, DataViewRowState.CurrentRows))
            {
                int stockId = (int)stockRow["StockID"];
                string stockName = stockRow["StockName"].ToString();

                DataRow[] stockToolRows = stocksToolsTable.Select($"StockID = {stockId} AND ToolID = {toolId}", null, DataViewRowState.CurrentRows);

                // If several link rows match the same stock and tool, only the first one's
                // quantity is shown.
                int quantity = (stockToolRows.Length > 0) ? Convert.ToInt32(stockToolRows[0]["Quantity"]) : 0;
                dgvTable.Rows.Add(stockId, stockName, quantity);
            }
            dgvStocks.DataSource = dgvTable;

            labelLocations.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Locations);
            buttonManageLocations.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.ManageLocations);
        }
        /// <summary>
        /// Header clicks arrive with a row or column index of -1 and are ignored. Clicks on any
        /// column other than the two button columns do nothing.
        /// </summary>
        private void dgvStocks_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                DataGridView dgv = sender as DataGridView;
                string columnName = dgv.Columns[e.ColumnIndex].Name;
                DataGridViewRow row = dgv.Rows[e.RowIndex];

                if (columnName == "IncreaseQuantity")
                {
                    UpdateQuantity(row, 1);
                }
                else if (columnName == "DecreaseQuantity")
                {
                    UpdateQuantity(row, -1);
                }
            }
        }
        /// <summary>
        /// Applies a +1 or -1 step to the shown quantity and mirrors it into StocksTools. For
        /// example, 1 with "-" becomes 0 and the existing link row is deleted, while 0 with "+"
        /// becomes 1 and a new link row is added. The dataset is then pushed to the database and
        /// the grid rebuilt.
        /// </summary>
        private void UpdateQuantity(DataGridViewRow row, int change)
        {
            int stockId = (int)row.Cells["StockID"].Value;
            int toolId = ToolId;
            int currentQuantity = Convert.ToInt32(row.Cells["Quantity"].Value) + change;

            // A "-" click at 0 stops here, before the grid or the dataset is touched.
            if (currentQuantity < 0) return;

            // Assigning the bound cell raises CellValueChanged, which runs UpdateQuantityFromCell
            // with this same value before the lookup below.
            row.Cells["Quantity"].Value = currentQuantity;

            DataTable stocksToolsTable = ToolManager.Database.SQLServerConnection.Connection.MyDataSet.Tables[tmSQL.StocksTools.TableName];
            DataRow[] rows = stocksToolsTable.Select($"StockID = {stockId} AND ToolID = {toolId}", null, DataViewRowState.CurrentRows);

            // A quantity of 0 is never stored. The link row is removed instead, which matches the
            // 0 that PopulateStocks shows for a missing row.
            if (rows.Length > 0)
            {
                if (currentQuantity > 0)
                {
                    rows[0]["Quantity"] = currentQuantity;
                }
                else
                {
                    rows[0].Delete();
                }
            }
            else if (currentQuantity > 0)
            {
                DataRow newRow = stocksToolsTable.NewRow();
                newRow["StockID"] = stockId;
                newRow["ToolID"] = toolId;
                newRow["Quantity"] = currentQuantity;
                stocksToolsTable.Rows.Add(newRow);
            }

            // PopulateStocks runs only after these calls, so the rebuilt grid reads the table as
            // it stands after the push.
            ToolManager.Database.SQLServerConnection.Connection.InsertAll();
            ToolManager.Database.SQLServerConnection.Connection.DeleteAll();
            ToolManager.Database.SQLServerConnection.Connection.UpdateAll();

            PopulateStocks();
        }
        /// <summary>
        /// Greys out the "-" button and makes it read-only on rows whose quantity is 0. It runs
        /// whenever the cell is formatted for display, so it follows quantity changes without an
        /// explicit refresh.
        /// </summary>
        private void dgvStocks_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                DataGridView dgv = sender as DataGridView;
                DataGridViewRow row = dgv.Rows[e.RowIndex];
                if (dgv.Columns[e.ColumnIndex].Name == "DecreaseQuantity")
                {
                    int quantity = Convert.ToInt32(row.Cells["Quantity"].Value);
                    DataGridViewButtonCell cell = (DataGridViewButtonCell)row.Cells["DecreaseQuantity"];
                    cell.ReadOnly = quantity == 0;
                    cell.Style.ForeColor = quantity == 0 ? Color.Gray : Color.Black;
                }
            }
        }
        /// <summary>
        /// Handles values the grid cannot convert or commit. Text that will not convert to the int
        /// Quantity column raises a FormatException, shows a warning, and keeps the edit open.
        /// Other errors are shown and then swallowed instead of rethrown.
        /// </summary>
        private void dgvStocks_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (e.Exception is FormatException)
            {
                MessageBox.Show("Please enter a valid positive numeric value for Quantity.", "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
            }
            else
            {
                MessageBox.Show("An error occurred: " + e.Exception.Message);
                e.ThrowException = false;
            }
        }
        /// <summary>
        /// Rejects a Quantity entry before it is committed unless it parses as an int of 0 or more.
        /// For example, "7" and "07" pass, while "", "abc", "2.5" and "-3" keep the user in the
        /// cell. Cells in other columns pass unchecked.
        /// </summary>
        private void dgvStocks_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex < 0) return;
            if (dgvStocks.Columns[e.ColumnIndex].Name != "Quantity") return;
            if (int.TryParse(e.FormattedValue.ToString(), out int newQuantity) && newQuantity >= 0) return;

            e.Cancel = true;
            MessageBox.Show("Please enter a valid positive integer for Quantity.", "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        /// <summary>
        /// Raised after a committed edit and also when code assigns a cell value, as UpdateQuantity
        /// does. Only Quantity changes are forwarded.
        /// </summary>
        private void dgvStocks_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                DataGridView dgv = sender as DataGridView;
                string columnName = dgv.Columns[e.ColumnIndex].Name;
                DataGridViewRow row = dgv.Rows[e.RowIndex];

                if (columnName == "Quantity")
                {
                    UpdateQuantityFromCell(row);
                }
            }
        }
        /// <summary>
        /// Saves a typed quantity: it updates the link row, deletes it at 0, or adds one for a
        /// positive value with no row. The value is checked again here because cell assignments
        /// made in code do not pass through CellValidating. A null cell counts as 0.
        /// </summary>
        private void UpdateQuantityFromCell(DataGridViewRow row)
        {

            int stockId = (int)row.Cells["StockID"].Value;
            int toolId = ToolId;

            if (!int.TryParse(row.Cells["Quantity"].Value?.ToString() ?? "0", out int newQuantity) || newQuantity < 0)
            {
                MessageBox.Show("Please enter a valid positive integer for Quantity.", "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The rebuild discards the rejected value and shows the quantities still held in
                // the dataset.
                PopulateStocks();
                return;
            }

            DataTable stocksToolsTable = ToolManager.Database.SQLServerConnection.Connection.MyDataSet.Tables[tmSQL.StocksTools.TableName];

            // Rows.Find needs a primary key, so (StockID, ToolID) is set as the key on the shared
            // table the first time through. This requires each stock-tool pair to appear only once
            // in that table.
            if (stocksToolsTable.PrimaryKey.Length == 0)
            {
                stocksToolsTable.PrimaryKey = new DataColumn[] {
                    stocksToolsTable.Columns["StockID"],
                    stocksToolsTable.Columns["ToolID"]
                };
            }

            DataRow existingRow = stocksToolsTable.Rows.Find(new object[] { stockId, toolId });

            if (existingRow != null)
            {
                if (newQuantity > 0)
                {
                    existingRow["Quantity"] = newQuantity;
                }
                else
                {
                    existingRow.Delete();
                }
            }
            else if (newQuantity > 0)
            {
                DataRow newRow = stocksToolsTable.NewRow();
                newRow["StockID"] = stockId;
                newRow["ToolID"] = toolId;
                newRow["Quantity"] = newQuantity;
                stocksToolsTable.Rows.Add(newRow);
            }

            // Only the StocksTools changes are sent here, unlike UpdateQuantity, which pushes
            // inserts, deletes and updates through the connection.
            ToolManager.Database.SQLServerConnection.Connection.objStockTools.Update(ToolManager.Database.SQLServerConnection.Connection.MyDataSet);

            // The grid is rebuilt once the edit that raised CellValueChanged has ended: binding a
            // new table while the cell is still in edit mode commits it again.
            BeginInvoke((Action)PopulateStocks);
        }
        /// <summary>
        /// Binds the supplier combo to a view of the shared Supplier table: it shows Name, and
        /// SelectedValue yields SupplierID.
        /// </summary>
        private void PopulateSuppliers()
        {
            DataView supplierDataView = new DataView(ToolManager.Database.SQLServerConnection.Connection.MyDataSet.Tables[ToolManager.Database.Tables.Supplier.TableName]);
            cboSupplier.DataSource = supplierDataView;
            cboSupplier.DisplayMember = "Name";
            cboSupplier.ValueMember = "SupplierID";
        }
        private void SubscribeControlEvents()
        {
            // Not in the designer: binding the holder list would fire it over the loaded holder type.
            cboToolHolderType.SelectedIndexChanged += cboToolHolderType_SelectedIdxChanged;
            // The lathe offset control may be absent, and its events are hooked only when it
            // exists.
            if (LthTlOffsetCtrl != null)
            {
                LthTlOffsetCtrl.TextBoxTextChanged += LthOffsetCtrl_TextBoxTextChanged;
                LthTlOffsetCtrl.CheckBoxCheckChanged += LthOffsetCtrl_CheckBoxChanged;
            }
        }
        /// <summary>
        /// Copies an edited text box of the lathe offset control into the matching column of Row,
        /// chosen by the text box name. The length offset is parsed as an int and the other three
        /// as doubles. A failed parse is only logged, and the column keeps its previous value. For
        /// example, "12.5" in the length offset box throws, and LengthOffset stays as it was.
        /// </summary>
        private void LthOffsetCtrl_TextBoxTextChanged(object sender, TextBoxChangedEventArgs e)
        {
            var name = e.ChangedTextBox.Name;
            string valStr = string.Empty;

            // Two separate try blocks keep the int and double failures apart, so the logged
            // message names the type that failed.
            try
            {
                if (name == "txtMthToolLengthOffset")
                {
                    valStr = LthTlOffsetCtrl.txtMthToolLengthOffset.Text;
                    // Convert.ToInt32 on a string rejects decimals and empty text, so clearing the
                    // box logs a warning rather than storing 0.
                    Row["LengthOffset"] = Convert.ToInt32(LthTlOffsetCtrl.txtMthToolLengthOffset.Text);
                }
            }
            catch (Exception)
            {
                _logger.Warn("Failed to parse string as Int32 " + name + "  = " + valStr);
            }

            try
            {
                if (name == "txtMthStickoutLength")
                {
                    valStr = LthTlOffsetCtrl.txtMthStickoutLength.Text;
                    Row["StickOutLength"] = Convert.ToDouble(LthTlOffsetCtrl.txtMthStickoutLength.Text);
                }

                if (name == "txtMthHolderLen")
                {
                    valStr = LthTlOffsetCtrl.txtMthHolderLen.Text;
                    Row["RenderedHolderLength"] = Convert.ToDouble(LthTlOffsetCtrl.txtMthHolderLen.Text);
                }

                if (name == "txtMthNotchRamp")
                {
                    valStr = LthTlOffsetCtrl.txtMthNotchRamp.Text;
                    Row["NotchRamp"] = Convert.ToDouble(LthTlOffsetCtrl.txtMthNotchRamp.Text);
                }
            }
            catch (Exception)
            {
                _logger.Warn("Failed to parse string as Double " + name + "  = " + valStr);
            }
        }
        /// <summary>
        /// Stores the state of either lathe checkbox as a bool in its Row column. Other checkbox
        /// names are ignored.
        /// </summary>
        private void LthOffsetCtrl_CheckBoxChanged(object sender, CheckBoxChangedEventArgs e)
        {
            if (e.ChangedCheckBox.Name == "chkShankFrontAttachment")
            {
                Row["ITNonStandardAttachement"] = e.ChangedCheckBox.Checked;
            }

            if (e.ChangedCheckBox.Name == "chkInsertFaceUp")
            {
                Row["FaceUp"] = e.ChangedCheckBox.Checked;
            }
        }
        /// <summary>
        /// Passes a holder selection to every tool class. Each handler acts only when ToolClassID
        /// equals its own class.
        /// </summary>
        private void cboToolHolderType_SelectedIdxChanged(object sender, EventArgs e)
        {
            MillTools_HolderChanged();
            LatheTools_HolderChanged();
            BroachTools_HolderChanged();
            ProbeTools_HolderChanged();
        }
        /// <summary>
        /// The combo's SelectedIndex is used as an index into the holder list, so the combo must
        /// list holders in the same order as that list. Item2 is the ID that gets stored.
        /// </summary>
        private void MillTools_HolderChanged()
        {
            if (ToolClassID == (int)ToolClass.MillTool)
            {
                int toolId = ComboBoxValues.MillToolHolderTypeList()[cboToolHolderType.SelectedIndex].Item2;
                MillToolHolderTypeID = toolId;
                Row["MillToolHolderTypeID"] = toolId;
            }
        }
        /// <summary>
        /// Besides storing the ID, this shows the diameter and face relief fields only when the
        /// selected holder's ID is 0.
        /// </summary>
        private void LatheTools_HolderChanged()
        {
            if (ToolClassID == (int)ToolClass.LatheTool)
            {
                int toolId = ComboBoxValues.LatheToolHolderTypeList()[cboToolHolderType.SelectedIndex].Item2;
                LatheToolHolderTypeID = toolId;
                Row["LatheToolHolderTypeID"] = toolId;

                LthTlOffsetCtrl.lblDiameterRelief.Visible = LatheToolHolderTypeID == 0;
                LthTlOffsetCtrl.lblFaceRelief.Visible = LatheToolHolderTypeID == 0;
                LthTlOffsetCtrl.txtMthDiameterRelief.Visible = LatheToolHolderTypeID == 0;
                LthTlOffsetCtrl.txtMthFaceRelief.Visible = LatheToolHolderTypeID == 0;
            }
        }
        /// <summary>
        /// Looks the ID up in MillToolHolderTypeList by the combo index, the same way as for mill
        /// tools.
        /// </summary>
        private void BroachTools_HolderChanged()
        {
            if (ToolClassID == (int)ToolClass.BroachingTool)
            {
                int toolId = ComboBoxValues.MillToolHolderTypeList()[cboToolHolderType.SelectedIndex].Item2;
                BroachToolHolderTypeID = toolId;
                Row["BroachToolHolderTypeID"] = toolId;
            }
        }
        /// <summary>
        /// Also takes the ID from MillToolHolderTypeList by the combo index, and stores it as the
        /// probe holder type.
        /// </summary>
        private void ProbeTools_HolderChanged()
        {
            if (ToolClassID == (int)ToolClass.Probe)
            {
                int toolId = ComboBoxValues.MillToolHolderTypeList()[cboToolHolderType.SelectedIndex].Item2;
                ProbeToolHolderTypeID = toolId;
                Row["ProbeToolHolderTypeID"] = toolId;
            }
        }
        /// <summary>
        /// Sets every caption from the language tables. btnOK and btnUpdate both get the OK text.
        /// </summary>
        private void PopulateLabels()
        {
            lblUnits.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.Units);
            lblFritzToolMaterial.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.ToolMaterial);
            lblFritzPartMaterial.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.PartMaterial);
            lblFritzCutType.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.CutType);
            lblToolMatl.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.ToolMaterial);
            lblToolgroupPos.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.ToolGroupPosition);
            lblSpindleDir.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.SpindleDir);
            lblToolComment.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, (int)Languages.DetailsLabels.Comment);
            lblToolName.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.ItemNumber) + ":"; // Product Code
            lblNotes.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.Notes);
            lblShankSize.Text= Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.ShankSize);

            btnFeedsAndSpeeds.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.GIBBS, (int)Languages.GibbsLabels.FeedsSpeeds);
            BtnExport.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Export_Gibbs);
            btnOK.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.OK);
            btnUpdate.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.OK);
            btnCancel.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Cancel);

            chkOther.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.Other);
            chkOptions.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.Options);
            chkToolID.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.ToolID);
            chkAddAllTools.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, (int)Languages.DetailsLabels.AddAllSelTools);
            chkStandardTool.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, (int)Languages.DetailsLabels.Std_Tool);
        }
        /// <summary>
        /// Runs the load handler and the OK handler in sequence with null sender and arguments.
        /// Both handlers must therefore work without using either parameter.
        /// </summary>
        public void PolpulateRow()
        {
            this.ToolDefForm_Load(null, null);
            btnOK_Click(null, null);
        }
        /// <summary>
        /// When options are supported, the checkbox is shown and reset to unchecked on each call.
        /// Otherwise it is hidden and its checked state is left unchanged.
        /// </summary>
        private void OptionsVivibility()
        {
            if (SupportsOptions)
            {
                chkOptions.Checked = false;
                chkOptions.Visible = true;
            }
            else
            {
                chkOptions.Visible = false;
            }
        }
    }
}
