/*
 * Runs the supplier management screen on a shared table-management base. It binds the grid to the
 * Supplier table of the shared DataSet and handles add, edit, duplicate, delete and print. Add and
 * edit pass a DataRow to SupplierDialog, while duplicate and delete work on the in-memory table
 * directly. Each action then calls UpdateTable, which writes all pending DataSet changes, saves
 * the column layout and rebinds the grid. Printing needs SetupPrinter to succeed first, because it
 * builds the Printer object that the PrintPage handler draws from.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using ToolManager.Columns;
using ToolManager.Database;
using ToolManager.ExtraComponents;
using ToolManager.FileSystem;
using ToolManager.Lang;
using ToolManager.Product;
using Tables = ToolManager.Database.Tables;

namespace ToolManager.Windows;

/// <summary>
/// Overrides the base class hooks for loading, saving, selection, printing and the menu actions,
/// all against the Supplier table.
/// </summary>
public class TMiQSupplierManagementControl : TMiQTableManagementControl
{
    public TMiQSupplierManagementControl()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Wired to Load in InitializeComponent but does no work, so the grid is bound only when
    /// LoadControl is called.
    /// </summary>
    private void SupplierManagementControl_Load(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// The sort string is set before the data source is assigned, then the saved column layout is
    /// applied on top of the bound columns.
    /// </summary>
    public override void LoadControl(bool showErrorMessage)
    {
        try
        {
            // Sort grid by column 'SupplierID'
            ManagerDataGridView.SortString = "SupplierID";

            // instantiate a data source
            ManagerDataGridView.Data = new DataView(SQLServerConnection.Connection.MyDataSet.Tables[Tables.Supplier.TableName]);

            // Load Grid layout from either xml file or if non-existent load & save defaults
            ManagerDataGridView.LoadColumnInfo(ColumnInfoManager.ColumnTypes.SUPPLIER);
        }
        catch (Exception ex)
        {
            // Every failure is logged, but the user sees a dialog only when the caller asks for
            // one with showErrorMessage.
            _logger.Error(ex);
            if (showErrorMessage)
            {
                // Joins two localized messages with a line break, after replacing $TYPE in the
                // first with the localized Supplier label.
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_DB_Compatibility_Type_1).Replace("$TYPE", Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Supplier)) + "\r\n" + Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_DB_Compatibility_Type_2), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }

    /// <summary>
    /// Order matters: pending rows are saved to the server first, then the current layout is stored
    /// so that the rebind via Update can restore it.
    /// </summary>
    public override void UpdateTable()
    {
        // Exceptions from any step are caught and dropped here, with no log entry or message.
        try
        {
            // Pending rows are written first, as the standalone supplier list does.
            SQLServerConnection.Connection.UpdateAll();
            // Save Grid Configuration
            SaveColumnLayout(ColumnInfoManager.ColumnTypes.SUPPLIER);

            // instantiate a data source
            ManagerDataGridView.Update(new DataView(SQLServerConnection.Connection.MyDataSet.Tables[Tables.Supplier.TableName]), ColumnInfoManager.ColumnTypes.SUPPLIER);

            // Force refresh
            Invalidate();
        }
        catch (Exception)
        {
        }
    }

    #region Properties

    /// <summary>
    /// Returns the live DataTable itself, not a view, so changes made through it reach the shared
    /// DataSet.
    /// </summary>
    public override DataTable ControlDataSource => SQLServerConnection.Connection.MyDataSet.Tables[Tables.Supplier.TableName];

    /// <summary>
    /// Reads SupplierID from the first selected row's bound DataRow, or returns -1 when nothing is
    /// selected.
    /// </summary>
    public override int SelectedID => ManagerDataGridView.SelectedRows.Count > 0 ? Convert.ToInt32(((DataRowView)ManagerDataGridView.SelectedRows[0].DataBoundItem).Row["SupplierID"]) : -1;

    #endregion

    #region Event Handlers

    public override void TopMenu_Print_Click(object sender, EventArgs e)
    {
        // The preview opens only if both the selection dialog and the printer dialog were
        // confirmed.
        if (SetupPrinter())
        {
            PrintPreviewDialog printPreviewDialog = new()
            {
                ClientSize = new System.Drawing.Size(800, 600),
                Document = DataGridPrintDocument
            };
            // Showing the preview drives DataGridPrintDocument, which raises PrintPage once per
            // page.
            printPreviewDialog.ShowDialog();
        }
    }

    public override void ActionMenu_Add_Click(object sender, EventArgs e)
    {
        // Deactivate any active filters
        ManagerDataGridView.DeactivateFilters();

        SupplierDialog dlg = new()
        {
            NewSupplier = true
        };
        // NewRow gives a detached row holding the table's column defaults; it joins the table only
        // if the dialog returns OK, so a cancelled add leaves nothing behind.
        DataRow row = SQLServerConnection.Connection.MyDataSet.Tables[Tables.Supplier.TableName].NewRow();
        dlg.Row = row;

        if (dlg.ShowDialog() == DialogResult.OK)
        {
            // A Created value that is DBNull gives an empty string here and gets the current time;
            // if the dialog already filled it, only Modified is stamped.
            if (row["Created"].ToString().Equals(""))
            {
                row["Created"] = DateTime.Now;
            }
            else
            {
                row["Modified"] = DateTime.Now;
            }

            SQLServerConnection.Connection.MyDataSet.Tables[Tables.Supplier.TableName].Rows.Add(row);
            // The selection handler is called with null arguments, so it must not depend on sender
            // or event args.
            ManagerDataGridView_SelectionChanged(null, null);
            UpdateTable();
        }
    }

    public override void ActionMenu_Delete_Click(object sender, EventArgs e)
    {
        int select_count = ManagerDataGridView.SelectedRows.Count;
        if (select_count > 0)
        {
            bool delete_all = false;
            // Each selected row gets its own confirmation until the dialog returns DeleteAll with
            // OK, after which the remaining rows are deleted without asking.
            foreach (DataGridViewRow selectedRow in ManagerDataGridView.SelectedRows)
            {
                bool delete_record = false;
                if (!delete_all)
                {
                    // Bring OK dialog
                    DeleteDialog dlg = new();
                    dlg.Type = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Supplier);
                    dlg.Info = new object[] { selectedRow.Cells["Name"].Value, selectedRow.Cells["Address1"].Value, selectedRow.Cells["Address2"].Value, selectedRow.Cells["ZipCode"].Value, selectedRow.Cells["City"].Value, selectedRow.Cells["State"].Value, selectedRow.Cells["Country"].Value };
                    // The picture cell holds a file name relative to the Pictures folder; the
                    // image is shown only if that file exists.
                    string file_path = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.Pictures) + System.IO.Path.DirectorySeparatorChar + selectedRow.Cells["Picture"].Value;
                    if (File.Exists(file_path))
                    {
                        dlg.ItemImage = Image.FromFile(file_path);
                    }

                    // select_count drops by one per row, so with three rows selected the dialog is
                    // told true, true, then false for the last row.
                    dlg.MultipleDelete = select_count > 1;
                    DialogResult result = dlg.ShowDialog();

                    switch (result)
                    {
                        // Abort, Retry and Ignore all skip the current row and move to the next
                        // one.
                        case DialogResult.Abort:
                            break;
                        case DialogResult.Retry:
                            break;
                        case DialogResult.Ignore:
                            break;
                        case DialogResult.OK:
                            delete_all = dlg.DeleteAll;
                            delete_record = true;
                            break;
                        case DialogResult.Cancel:
                            // Cancel leaves the loop without calling UpdateTable, so rows already
                            // removed in this pass stay unsaved in the DataSet until the next
                            // save.
                            return;
                    }
                }
                else
                {
                    delete_record = true;
                }

                // Do the actual record deletion
                if (delete_record)
                {
                    int supplier_id = Convert.ToInt32(selectedRow.Cells["SupplierID"].Value);
                    // ID 0 is skipped even after confirmation, so a DeleteAll pass silently passes
                    // over it.
                    if (supplier_id != 0) // Prevents us from being able to delete the Default supplier with an ID of 0
                    {
                        Database.Tables.Supplier.DeleteBySupplierID(SQLServerConnection.Connection.MyDataSet, supplier_id);
                    }
                }

                select_count--;
            }
            UpdateTable();
        }
        else
        {
            MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Select_Type).Replace("$TYPE", Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Supplier)), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Info), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    public override void ActionMenu_Duplicate_Click(object sender, EventArgs e)
    {
        if (ManagerDataGridView.SelectedRows.Count > 0)
        {
            DataView dataView = new(SQLServerConnection.Connection.MyDataSet.Tables[Tables.Supplier.TableName])
            {
                Sort = "SupplierID"
            };
            // IDs are copied out before any row is added, so the loop below works from a fixed
            // list rather than the live selection.
            int[] supplierIDs = new int[ManagerDataGridView.SelectedRows.Count];

            for (int i = 0; i < ManagerDataGridView.SelectedRows.Count; i++)
            {
                supplierIDs[i] = Convert.ToInt32(ManagerDataGridView.SelectedRows[i].Cells["SupplierID"].Value);
            }

            foreach (int id in supplierIDs)
            {
                // Find needs the view's Sort on SupplierID to look up the row by key.
                DataRowView rowView = dataView[dataView.Find(id)];
                DataRow row = SQLServerConnection.Connection.MyDataSet.Tables[Tables.Supplier.TableName].NewRow();
                // The fresh row's SupplierID default is kept before ItemArray overwrites every
                // column with the source values, then written back below.
                int newId = Convert.ToInt32(row["SupplierID"].ToString());

                row.ItemArray = rowView.Row.ItemArray;
                row["SupplierID"] = newId;
                // The copy's name is the source name plus "_" and the localized Duplicate label,
                // so a supplier named X becomes X_ followed by that label.
                row["Name"] = rowView["Name"] + "_" + Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Duplicate);
                row["Created"] = DateTime.Now;
                // The copy counts as newly created, so the Modified stamp inherited from the
                // source is cleared.
                row["Modified"] = DBNull.Value;

                SQLServerConnection.Connection.MyDataSet.Tables[Tables.Supplier.TableName].Rows.Add(row);
            }

            UpdateTable();
        }
        else
        {
            MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Select_Type).Replace("$TYPE", Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Supplier)), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Info), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }

    #endregion

    /// <summary>
    /// Returns false if either dialog is cancelled, so the caller never previews with a stale
    /// Printer object.
    /// </summary>
    private bool SetupPrinter()
    {
        // Page-range, selection and print-to-file options are turned off, so only the printer
        // choice and its settings come from this dialog.
        PrintDialog printDialog = new()
        {
            UseEXDialog = true,
            // Disable some of the controls
            AllowCurrentPage = false,
            AllowPrintToFile = false,
            AllowSelection = false,
            AllowSomePages = false,
            PrintToFile = false,
            ShowHelp = false,
            ShowNetwork = false
        };

        // Pop Up Print Selection Dialog
        PrintSelectionDlg psd = new();
        bool printSelectedRows;
        // Yes asks for the selected rows only and No for all rows; any other answer cancels
        // printing before the printer dialog appears.
        switch (psd.ShowDialog())
        {
            // Yes means print only the selected rows, and No means print all rows.
            case DialogResult.Yes:
                printSelectedRows = true;
                break;
            case DialogResult.No:
                printSelectedRows = false;
                break;
            default:
                return false;
        }

        // Pop Up Print Dialog
        if (printDialog.ShowDialog() != DialogResult.OK)
        {
            return false;
        }

        // DataGridView Printing Styles and format     
        bool orientation = false;
        DataGridPrintDocument.DocumentName = "Supplier Report";
        DataGridPrintDocument.PrinterSettings = printDialog.PrinterSettings;
        // Copies the chosen printer's page settings, then replaces the margins in hundredths of an
        // inch: left 60, right 60, top 20, bottom 50.
        DataGridPrintDocument.DefaultPageSettings = printDialog.PrinterSettings.DefaultPageSettings;
        // set margins
        DataGridPrintDocument.DefaultPageSettings.Margins = new Margins(60, 60, 20, 50);

        // Set up the datagridview printer object
        // Use False for the only selected columns option because we now want to use the selected column has printable flag in Supplier management, as well as for tool lists
        Printer = new ToolManager.ExtraComponents.DataGridViewPrinter(ManagerDataGridView, DataGridPrintDocument, false, true, Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Supplier), new System.Drawing.Font("Tahoma", 18, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point), System.Drawing.Color.Black, LicenseFile.GetLicenseFile().Company, true, orientation, printSelectedRows);

        return true;
    }

    #region Datagridview Events

    /// <summary>
    /// DrawDataGridView reports whether rows remain, which keeps the document raising PrintPage
    /// until the grid is fully drawn.
    /// </summary>
    protected override void DataGridPrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
    {
        e.HasMorePages = Printer.DrawDataGridView(e.Graphics);
    }

    /// <summary>
    /// Clicks on the header have RowIndex -1 and are ignored.
    /// </summary>
    protected override void ManagerDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        // perform a new edit
        if (e.RowIndex >= 0)
        {
            if (ManagerDataGridView.SelectedRows.Count > 0)
            {
                // save grid layout
                ManagerDataGridView.SaveListAsXml(ColumnInfoManager.ColumnTypes.SUPPLIER);

                // The layout is saved before the dialog opens and the row is read from the
                // selection, not from the clicked cell.
                DataRow row = ((DataRowView)ManagerDataGridView.SelectedRows[0].DataBoundItem).Row;
                // Don't allow us to edit the default supplier
                if (row["SupplierID"].ToString().Equals("0"))
                {
                    return;
                }
                SupplierDialog dlg = new()
                {
                    Row = row,
                    NewSupplier = false
                };

                // Only an OK result refreshes the selection and saves through UpdateTable.
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    ManagerDataGridView_SelectionChanged(null, null);
                    UpdateTable();
                }
            }
            else
            {
                MessageBox.Show(
                    Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Select_Type).Replace("$TYPE",
                        Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Supplier)),
                    Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Info), MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
            }
        }
    }

    #endregion

    /// <summary>
    /// Disposes the designer container when disposing, before the base class cleans up.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Grid initialization is bracketed by BeginInit and EndInit, and layout is suspended so the
    /// property changes apply in one pass.
    /// </summary>
    private void InitializeComponent()
    {
        ((System.ComponentModel.ISupportInitialize)this.ManagerDataGridView).BeginInit();
        this.SuspendLayout();
        // 
        // BottomPanel
        // 
        this.BottomPanel.BackColor = System.Drawing.Color.Orange;
        // 
        // SupplierManagementControl
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Name = "SupplierManagementControl";
        this.Load += new System.EventHandler(this.SupplierManagementControl_Load);
        ((System.ComponentModel.ISupportInitialize)this.ManagerDataGridView).EndInit();
        this.ResumeLayout(false);
    }

    #region variables

    /// <summary>
    /// One shared logger for the class, used by LoadControl to record load failures.
    /// </summary>
    private static readonly NLog.ILogger _logger = NLog.LogManager.GetCurrentClassLogger();

    #endregion
}
