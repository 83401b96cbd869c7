/*
 * Builds and edits a tool's per-stock quantities, fills the supplier list and localized captions,
 * and copies lathe offset and holder-type edits into the tool record `Row`. PopulateStocks makes a
 * fresh table with one row per current stock, holding the StocksTools quantity for `ToolId` or 0.
 * The plus and minus button clicks go through UpdateQuantity, and typed Quantity edits go through
 * UpdateQuantityFromCell. Both add, change or delete the matching StocksTools row, push the
 * dataset to the database and rebuild the grid. The offset and holder-type handlers only fire
 * after SubscribeControlEvents has run, and each holder handler acts only for its own
 * `ToolClassID`.
 */
using System;
using System.Data;

using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using tmSQL;
using Lang = ToolManager.Lang;

namespace bribeTix
{
    public partial class ToolDefFormStandalone : System.Windows.Forms.Form
    {
        private void SubscribeControlEvents()
        {
            // Not in the designer: binding the holder list would fire it over the loaded holder type.
            cboToolHolderType.SelectedIndexChanged += cboToolHolderType_SelectedIdxChanged;
            // The offset control's text and check-box edits reach `Row` only if the control exists
            // when this runs. Without it the handlers are never attached.
            if (LthTlOffsetCtrl != null)
            {
                LthTlOffsetCtrl.TextBoxTextChanged += LthOffsetCtrl_TextBoxTextChanged;
                LthTlOffsetCtrl.CheckBoxCheckChanged += LthOffsetCtrl_CheckBoxChanged;
            }
        }

        /// <summary>
        /// A new table is built on every call instead of binding StocksTools directly, so each
        /// stock gets a row even when the tool has no StocksTools row there. For example, with
        /// stocks A and B and only the row (A, ToolId, 3), the grid shows A = 3 and B = 0.
        /// </summary>
        private void PopulateStocks()
        {
            int selectedToolId = ToolId;
            var stockTable = ToolManager.Database.SQLServerConnection.Connection.MyDataSet.Tables[Stocks.TableName];
            var stockToolsTable = ToolManager.Database.SQLServerConnection.Connection.MyDataSet.Tables[StocksTools.TableName];

            DataTable combinedTable = new DataTable();
            combinedTable.Columns.Add("StockID", typeof(int));
            combinedTable.Columns.Add("StockName", typeof(string));
            combinedTable.Columns.Add("Quantity", typeof(int));

            // CurrentRows leaves out rows marked deleted but not yet pushed, so they never show in
            // the grid.
            foreach (DataRow stockRow in stockTable.Select(null, null, DataViewRowState.CurrentRows))
            {
                int stockId = (int)stockRow["StockID"];
                string stockName = stockRow["StockName"].ToString();

                DataRow[] matchingRows = stockToolsTable.Select(
                    $"StockID = {stockId} AND ToolID = {selectedToolId}",
                    null, DataViewRowState.CurrentRows
                );

                // Only the first matching row is read. A missing row stands for quantity 0, the
                // same rule the update methods follow when they delete rows at 0.
                int quantity = matchingRows.Length > 0 ? Convert.ToInt32(matchingRows[0]["Quantity"]) : 0;

                combinedTable.Rows.Add(stockId, stockName, quantity);
            }

            // Replacing DataSource discards the previous grid rows, so `DataGridViewRow`
            // references taken before this call no longer match the displayed rows.
            dgvStocks.DataSource = combinedTable;
            labelLocations.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.DETAILS, (int)ToolManager.Lang.Languages.DetailsLabels.Locations);
            buttonManageLocations.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.DETAILS, (int)ToolManager.Lang.Languages.DetailsLabels.ManageLocations);
        }

        private void dgvStocks_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index -1 is a header cell; clicks there are ignored.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                var dgv = sender as DataGridView;
                string columnName = dgv.Columns[e.ColumnIndex].Name;
                var row = dgv.Rows[e.RowIndex];

                if (columnName == "IncreaseQuantity") 
                {
                    UpdateQuantity(row, 1);
                }
                else if (columnName == "DecreaseQuantity") {
                    
                    UpdateQuantity(row, -1);
                }
            }
        }


        /// <summary>
        /// The new value comes from the grid cell plus `change`, not from StocksTools. For example,
        /// 0 + -1 = -1 returns before anything is changed, so a decrement at zero does nothing even
        /// if the button is clicked.
        /// </summary>
        private void UpdateQuantity(DataGridViewRow row, int change)
        {
            int stockID = (int)row.Cells["StockID"].Value;
            int toolID = ToolId;

            int newQuantity = Convert.ToInt32(row.Cells["Quantity"].Value) + change;
            if (newQuantity < 0)
            {
                return;
            }

            row.Cells["Quantity"].Value = newQuantity;

            DataTable stockToolsTable = ToolManager.Database.SQLServerConnection.Connection.MyDataSet.Tables[StocksTools.TableName];
            DataRow[] matchingRows = stockToolsTable.Select(
                $"StockID = {stockID} AND ToolID = {toolID}",
                null, DataViewRowState.CurrentRows
            );

            // Zero is stored as no row. An existing row is updated when above 0 and deleted at 0.
            // With no row, one is added only for a positive value, so a step from 0 to 1 inserts
            // (StockID, ToolID, 1).
            if (matchingRows.Length > 0)
            {
                if (newQuantity > 0)
                {
                    matchingRows[0]["Quantity"] = newQuantity;
                }
                else
                {
                    // Delete only marks the row. It leaves the database through the DeleteAll call
                    // below, and until then CurrentRows filters hide it.
                    matchingRows[0].Delete();
                }
            }
            else if (newQuantity > 0)
            {
                DataRow newRow = stockToolsTable.NewRow();
                newRow["StockID"] = stockID;
                newRow["ToolID"] = toolID;
                newRow["Quantity"] = newQuantity;
                stockToolsTable.Rows.Add(newRow);
            }

            // Pending inserts, deletes and updates are pushed right after each click, so every
            // step of the buttons is saved at once rather than when the form closes.
            ToolManager.Database.SQLServerConnection.Connection.InsertAll();
            ToolManager.Database.SQLServerConnection.Connection.DeleteAll();
            ToolManager.Database.SQLServerConnection.Connection.UpdateAll();

            // Rebuilding reloads quantities from StocksTools, so the grid shows what is stored
            // rather than the cell value set above.
            PopulateStocks();
        }

        private void dgvStocks_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                var dgv = sender as DataGridView;
                var row = dgv.Rows[e.RowIndex];
                string columnName = dgv.Columns[e.ColumnIndex].Name;
                // At quantity 0 the decrease button is greyed and read-only. The negative check in
                // UpdateQuantity is what keeps a decrement at 0 from being stored.
                if (columnName == "DecreaseQuantity")
                {
                    int quantity = Convert.ToInt32(row.Cells["Quantity"].Value);

                    var buttonCell = (DataGridViewButtonCell)row.Cells["DecreaseQuantity"];
                    buttonCell.ReadOnly = quantity == 0;

                    buttonCell.Style.ForeColor = quantity == 0 ? Color.Gray : Color.Black;
                }
            }
        }

        private void dgvStocks_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Cancel keeps the bad text in the cell so the user can correct it. Other exceptions
            // are reported and then suppressed by setting ThrowException to false.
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

        private void dgvStocks_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex >= 0 && dgvStocks.Columns[e.ColumnIndex].Name == "Quantity")
            {
                // FormattedValue is the typed text before it is committed. Empty text, decimals
                // such as "1.5" and negatives all fail here, which keeps the cell in edit mode.
                // Zero passes.
                if (!int.TryParse(e.FormattedValue.ToString(), out int value) || value < 0)
                {
                    e.Cancel = true;
                    MessageBox.Show("Please enter a valid positive integer for Quantity.", "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        private void dgvStocks_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                var dgv = sender as DataGridView;
                string columnName = dgv.Columns[e.ColumnIndex].Name;
                var row = dgv.Rows[e.RowIndex];

                // Only Quantity edits are saved here; changes in other columns are not written
                // back.
                if (columnName == "Quantity")
                {
                    UpdateQuantityFromCell(row);
                }
            }
        }

        /// <summary>
        /// A null cell is read as "0", which deletes any stored row. Invalid text is not saved, and
        /// the grid is rebuilt to restore the stored value.
        /// </summary>
        private void UpdateQuantityFromCell(DataGridViewRow row)
        {
            int stockID = (int)row.Cells["StockID"].Value;
            int toolID = ToolId;

            if (!int.TryParse(row.Cells["Quantity"].Value?.ToString() ?? "0", out int newQuantity) || newQuantity < 0)
            {
                MessageBox.Show("Please enter a valid positive integer for Quantity.", "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                PopulateStocks();
                return;
            }

            DataTable stockToolsTable = ToolManager.Database.SQLServerConnection.Connection.MyDataSet.Tables[StocksTools.TableName];
            // Rows.Find needs a primary key on the table, so StockID plus ToolID is set as the key
            // on first use. This requires each pair to be unique in the table already.
            if (stockToolsTable.PrimaryKey.Length == 0)
            {
                stockToolsTable.PrimaryKey = new DataColumn[] { stockToolsTable.Columns["StockID"], stockToolsTable.Columns["ToolID"] };
            }

            // Unlike the Select in UpdateQuantity, Find looks up the row by key value.
            DataRow existingRow = stockToolsTable.Rows.Find(new object[] { stockID, toolID });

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
                DataRow newRow = stockToolsTable.NewRow();
                newRow["StockID"] = stockID;
                newRow["ToolID"] = toolID;
                newRow["Quantity"] = newQuantity;
                stockToolsTable.Rows.Add(newRow);
            }
            
            // Only the StocksTools adapter is asked to update, whereas the button path calls
            // InsertAll, DeleteAll and UpdateAll.
            ToolManager.Database.SQLServerConnection.Connection.objStockTools.Update(ToolManager.Database.SQLServerConnection.Connection.MyDataSet);


            // The grid is rebuilt once the edit that raised CellValueChanged has ended: binding a
            // new table while the cell is still in edit mode commits it again.
            BeginInvoke((Action)PopulateStocks);
        }

        private void PopulateSuppliers()
        {
            // The view wraps the shared Supplier table, so the combo shows Name and its
            // SelectedValue is the row's SupplierID.
            var supplierDataView = new DataView(ToolManager.Database.SQLServerConnection.Connection.MyDataSet.Tables[ToolManager.Database.Tables.Supplier.TableName]);
            cboSupplier.DataSource = supplierDataView;
            cboSupplier.DisplayMember = "Name";
            cboSupplier.ValueMember = "SupplierID";
        }


        /// <summary>
        /// Each edit is written straight to the tool record. Text that is not a number yet (empty
        /// while the box is being cleared, or part of a number) is not stored.
        /// </summary>
        private void LthOffsetCtrl_TextBoxTextChanged(object sender, Controls.TextBoxChangedEventArgs e)
        {
            string name = e.ChangedTextBox.Name;
            // The branch is chosen by the changed box's Name, and each branch reads that box's own
            // Text. Boxes with other names change nothing.
            if (name == "txtMthToolLengthOffset" && int.TryParse(LthTlOffsetCtrl.txtMthToolLengthOffset.Text, out int lengthOffset))
            {
                // LengthOffset is stored as an integer, so text such as "1.5" is not stored, while
                // the other fields take decimals.
                Row["LengthOffset"] = lengthOffset;
            }
            // double.TryParse uses the current culture, so the decimal separator typed must follow
            // the system settings.
            if (name == "txtMthStickoutLength" && double.TryParse(LthTlOffsetCtrl.txtMthStickoutLength.Text, out double stickoutLength))
            {
                Row["StickOutLength"] = stickoutLength;
            }
            if (name == "txtMthHolderLen" && double.TryParse(LthTlOffsetCtrl.txtMthHolderLen.Text, out double holderLength))
            {
                Row["RenderedHolderLength"] = holderLength;
            }
            if (name == "txtMthNotchRamp" && double.TryParse(LthTlOffsetCtrl.txtMthNotchRamp.Text, out double notchRamp))
            {
                Row["NotchRamp"] = notchRamp;
            }
        }
        /// <summary>
        /// Each box's Checked state is written straight into its column. Boxes with other names are
        /// ignored.
        /// </summary>
        private void LthOffsetCtrl_CheckBoxChanged(object sender, Controls.CheckBoxChangedEventArgs e)
        {
            if (e.ChangedCheckBox.Name == "chkShankFrontAttachment")
                Row["ITNonStandardAttachement"] = e.ChangedCheckBox.Checked;

            if (e.ChangedCheckBox.Name == "chkInsertFaceUp")
                Row["FaceUp"] = e.ChangedCheckBox.Checked;
        }




        /// <summary>
        /// All four handlers run on every change, and each checks `ToolClassID` itself, so only the
        /// one for the current tool class writes to `Row`.
        /// </summary>
        private void cboToolHolderType_SelectedIdxChanged(object sender, EventArgs e)
        {
            MillTools_HolderChanged();
            LatheTools_HolderChanged();
            BroachTools_HolderChanged();
            ProbeTools_HolderChanged();
        }

        private void MillTools_HolderChanged()
        {
            if (ToolClassID == (int)ToolManager.Tools.ToolClass.MillTool)
            {
                int index = cboToolHolderType.SelectedIndex;
                // The selected index is used as a position in the list, so the combo's items must
                // be in the same order as MillToolHolderTypeList.
                int millToolHolderTypeID = UtilityClasses.ComboBoxValues.MillToolHolderTypeList()[index].Item2;
                // The ID goes both to the form property and to `Row`, so later code that reads
                // either sees the same value.
                MillToolHolderTypeID = millToolHolderTypeID;
                Row["MillToolHolderTypeID"] = millToolHolderTypeID;
            }
        }


        private void LatheTools_HolderChanged()
        {
            if (ToolClassID == (int)ToolManager.Tools.ToolClass.LatheTool)
            {
                int index = cboToolHolderType.SelectedIndex;
                int latheToolHolderTypeID = UtilityClasses.ComboBoxValues.LatheToolHolderTypeList()[index].Item2;
                LatheToolHolderTypeID = latheToolHolderTypeID;
                Row["LatheToolHolderTypeID"] = latheToolHolderTypeID;

                // The relief labels and boxes are shown only when the lathe holder type ID is 0;
                // any other ID hides all four.
                LthTlOffsetCtrl.lblDiameterRelief.Visible = LatheToolHolderTypeID == 0;
                LthTlOffsetCtrl.lblFaceRelief.Visible = LatheToolHolderTypeID == 0;

                LthTlOffsetCtrl.txtMthDiameterRelief.Visible = LatheToolHolderTypeID == 0;
                LthTlOffsetCtrl.txtMthFaceRelief.Visible = LatheToolHolderTypeID == 0;
            }
        }


        private void BroachTools_HolderChanged()
        {
            if (ToolClassID == (int)ToolManager.Tools.ToolClass.BroachingTool)
            {
                int index = cboToolHolderType.SelectedIndex;
                // Broaching tools take their ID from the mill holder list, so the combo must be
                // filled from that list, in the same order, for this class.
                int broachToolHolderTypeID = UtilityClasses.ComboBoxValues.MillToolHolderTypeList()[index].Item2;
                BroachToolHolderTypeID = broachToolHolderTypeID;
                Row["BroachToolHolderTypeID"] = broachToolHolderTypeID;
            }
        }

        private void ProbeTools_HolderChanged()
        {
            if (ToolClassID == (int)ToolManager.Tools.ToolClass.Probe)
            {               
                int index = cboToolHolderType.SelectedIndex;
                // Probes also use the mill holder list, with the same ordering rule as above.
                int probeToolHolderTypeID = UtilityClasses.ComboBoxValues.MillToolHolderTypeList()[index].Item2;
                ProbeToolHolderTypeID = probeToolHolderTypeID;
                Row["ProbeToolHolderTypeID"] = probeToolHolderTypeID;
            }
        }

        private void PopulateLabels()
        {
            // Each caption is looked up by string type, label group and entry number in the
            // language tables. The calls are independent, so their order does not matter.
            lblUnits.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.Units);
            lblFritzToolMaterial.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.ToolMaterial);
            lblFritzPartMaterial.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.PartMaterial);
            lblFritzCutType.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.CutType);
            lblToolMatl.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.ToolMaterial);
            lblToolgroupPos.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.ToolGroupPosition);
            lblSpindleDir.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.SpindleDir);
            lblToolComment.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.DETAILS, (int)ToolManager.Lang.Languages.DetailsLabels.Comment);
            lblToolName.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.DETAILS, (int)ToolManager.Lang.Languages.DetailsLabels.Name);
            lblNotes.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.Notes);
            lblShankSize.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.ShankSize);
            btnFeedsAndSpeeds.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.GIBBS, (int)ToolManager.Lang.Languages.GibbsLabels.FeedsSpeeds);
            BtnExport.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.BUTTONS, (int)ToolManager.Lang.Languages.Buttons.Export_Gibbs);
            btnOK.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.BUTTONS, (int)ToolManager.Lang.Languages.Buttons.OK);
            // btnUpdate gets the same OK caption as btnOK.
            btnUpdate.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.BUTTONS, (int)ToolManager.Lang.Languages.Buttons.OK);
            btnCancel.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.BUTTONS, (int)ToolManager.Lang.Languages.Buttons.Cancel);
            chkOther.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.Other);
            chkOptions.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.Options);            
            chkToolID.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.ToolID);
            chkAddAllTools.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.DETAILS, (int)ToolManager.Lang.Languages.DetailsLabels.AddAllSelTools);
            chkStandardTool.Text=ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.DETAILS, (int)ToolManager.Lang.Languages.DetailsLabels.Std_Tool);
        }

        public void PolpulateRow()
        {
           // The load handler runs first so the controls are filled before the OK handler reads
           // them. Both handlers receive a null sender and null event args.
           ToolDefForm_Load(null, null);
           btnOK_Click(null, null);
        }

        private void OptionsVivibility()
        {
            // When options are supported, the box is shown and reset to unchecked on each call.
            // When it is hidden, its Checked state is left as it was.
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
