/*
 * Shows the supplier table from the shared SQLServerConnection dataset in a grid and lets the user
 * add, edit, duplicate, delete and print suppliers. LoadControl binds a DataView of that table to
 * the grid, sorted by SupplierID, with the supplier column info. Each edit path changes rows in
 * MyDataSet and then calls UpdateTable, which writes pending rows, saves the column layout and
 * rebinds the grid. Printing takes two steps: SetupPrinter collects the print scope and printer
 * and builds Printer, then the preview calls DataGridPrintDocument_PrintPage once per page.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using NLog;
using ToolManager.Columns;
using ToolManager.Database;
using ToolManager.Lang;
using Tables = ToolManager.Database.Tables;

namespace ToolManager.Windows
{
	public class SupplierManagementControl : TableManagementControl
	{
		// Logger
		private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

		/// <summary>
		/// Released in Dispose; the null check there skips it when nothing has been assigned.
		/// </summary>
		private IContainer components;

		#region Constructors, Destructors

		public SupplierManagementControl()
		{
			InitializeComponent();
		}

		#endregion


		private void SupplierManagementControl_Load( object sender, EventArgs e )
		{
		}


		/// <summary>
		/// On any exception the error is logged and not rethrown, so the grid keeps whatever it
		/// held before. When showErrorMessage is true, a compatibility error is shown, built from
		/// two message parts with $TYPE replaced by the localized supplier type name.
		/// </summary>
		public override void LoadControl( bool showErrorMessage )
		{
			try
			{
				ManagerDataGridView.SortString = "SupplierID";
				ManagerDataGridView.Data = new DataView( SQLServerConnection.Connection.MyDataSet.Tables[Tables.Supplier.TableName] );
				ManagerDataGridView.LoadColumnInfo( ColumnInfoManager.ColumnTypes.SUPPLIER );

				TopPanel.Text1 = Languages.GetString( Languages.StringTypes.LABELS, Languages.LabelTypes.TOOLMANAGER, (int)Languages.ToolManagerLabels.Supplier_Mng );
				// Cleared so that no second caption is left from an earlier state.
				TopPanel.Text2 = "";
			}
			catch ( Exception ex )
			{
				_logger.Error( ex );

				if ( showErrorMessage )
				{
					MessageBox.Show( Languages.GetString( Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_DB_Compatibility_Type_1 ).Replace( "$TYPE", Languages.GetString( Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Supplier ) )
								   + "\r\n"
								   + Languages.GetString( Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_DB_Compatibility_Type_2 ),
									Languages.GetString( Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error ),
									MessageBoxButtons.OK,
									MessageBoxIcon.Hand );
				}
			}
		}


		/// <summary>
		/// Rebinds a fresh DataView with the SUPPLIER column info so that the grid shows rows
		/// added, changed or deleted in the dataset. Every exception is swallowed without logging,
		/// so callers cannot tell whether the save succeeded.
		/// </summary>
		public override void UpdateTable()
		{
			try
			{
				// The pending supplier rows are written first: this is the save that MainWindow
				// calls on every view change and on Close.
				SQLServerConnection.Connection.UpdateAll();
				SaveColumnLayout( ColumnInfoManager.ColumnTypes.SUPPLIER );

				ManagerDataGridView.Update( new DataView( SQLServerConnection.Connection.MyDataSet.Tables[ Tables.Supplier.TableName ] ), ColumnInfoManager.ColumnTypes.SUPPLIER );

				// Forces a repaint after the rebind.
				this.Invalidate();
			}
			catch ( Exception )
			{
			}
		}


        /// <summary>
        /// Returns the live supplier table rather than a view, so callers see it unsorted and
        /// unfiltered, and any changes they make go straight to the shared dataset.
        /// </summary>
        public override System.Data.DataTable ControlDataSource
        {
            get
            {
                return SQLServerConnection.Connection.MyDataSet.Tables[Tables.Supplier.TableName];
            }
        }


		/// <summary>
		/// Reads SupplierID only from SelectedRows[0]. Returns -1 when nothing is selected.
		/// </summary>
		public override int SelectedID
		{
			get
			{
				if ( ManagerDataGridView.SelectedRows.Count > 0 )
				{
					return ( Convert.ToInt32( ( (DataRowView) ManagerDataGridView.SelectedRows[0].DataBoundItem ).Row["SupplierID"] ) );
				}
				else
				{
					return ( -1 );
				}
			}
		}

		/// <summary>
		/// The preview opens only when SetupPrinter returns true; cancelling either of its dialogs
		/// does nothing.
		/// </summary>
		public override void TopMenu_Print_Click( object sender, EventArgs e )
		{
			if ( SetupPrinter() )
			{
				PrintPreviewDialog pgPrintPreview = new PrintPreviewDialog();
				pgPrintPreview.ClientSize = new System.Drawing.Size( 800, 600 );
				pgPrintPreview.Document = DataGridPrintDocument;
				pgPrintPreview.ShowDialog();
			}
		}


		/// <summary>
		/// NewRow creates a detached row that the dialog fills in. The row is added to the table
		/// only on OK, so a cancel simply drops it.
		/// </summary>
		public override void ActionMenu_Add_Click( object sender, EventArgs e )
		{
			ManagerDataGridView.DeactivateFilters();
			SupplierDialog diag = new SupplierDialog();
			diag.NewSupplier = true;
			DataRow selRow = SQLServerConnection.Connection.MyDataSet.Tables[Tables.Supplier.TableName].NewRow();
			diag.Row = selRow;

			if ( diag.ShowDialog() == DialogResult.OK )
			{
				// A new row's Created value is DBNull, whose ToString is "", so it gets the
				// current time. If the dialog has already filled Created, the save counts as a
				// modification.
				if ( selRow["Created"].ToString() == "" )
				{
					selRow["Created"] = DateTime.Now;
				}
				else
				{
					selRow["Modified"] = DateTime.Now;
				}
				SQLServerConnection.Connection.MyDataSet.Tables[Tables.Supplier.TableName].Rows.Add( selRow );

				// Called with null arguments so that the selection-dependent code runs for the new
				// state.
				ManagerDataGridView_SelectionChanged( null, null );
				UpdateTable();
			}
		}


		/// <summary>
		/// Asks about each selected row in turn until the user picks delete-all. Abort, Retry and
		/// Ignore skip a row. Cancel returns at once without UpdateTable, so rows already deleted
		/// stay removed only in the dataset until the next save.
		/// </summary>
		public override void ActionMenu_Delete_Click( object sender, EventArgs e )
		{
			int numToDelete = ManagerDataGridView.SelectedRows.Count;

			if ( numToDelete > 0 )
			{
				DialogResult dialRes;
				bool deleteOk;
				bool deleteAll = false;
				foreach ( DataGridViewRow row in ManagerDataGridView.SelectedRows )
				{
					deleteOk = false;
					if ( !deleteAll )
					{
						DeleteDialog diag = new DeleteDialog();
						diag.Type = Languages.GetString( Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Supplier );
						diag.Info = new object[] { row.Cells["Name"].Value,
											row.Cells["Address1"].Value,
											row.Cells["Address2"].Value,
											row.Cells["ZipCode"].Value,
											row.Cells["City"].Value,
											row.Cells["State"].Value,
											row.Cells["Country"].Value };

						// When Picture is null, the path ends in the separator, File.Exists
						// returns false and no image is loaded.
						string itemImagePath = FileSystem.ToolManagerFolder.FolderPath( FileSystem.ToolManagerFolder.FolderType.PicturePath ) + Path.DirectorySeparatorChar + ( row.Cells["Picture"].Value?.ToString() );
						if ( File.Exists( itemImagePath ) )
						{
							diag.ItemImage = Image.FromFile( itemImagePath );
						}

						// numToDelete drops once per finished row. With three rows selected, the
						// first two dialogs get true and the last gets false.
						diag.MultipleDelete = ( numToDelete > 1 );

						dialRes = diag.ShowDialog();
						switch ( dialRes )
						{
							case DialogResult.Abort:
							case DialogResult.Retry:
							case DialogResult.Ignore:
								continue;

							case DialogResult.OK:
								deleteAll = diag.DeleteAll;
								deleteOk = true;
								break;

							case DialogResult.Cancel:
								return;

                            default:
                                break;
						}
					}
					else
					{
						deleteOk = true;
					}

					if ( deleteOk )
					{
                        int supplierID = Convert.ToInt32( row.Cells["SupplierID"].Value );
						// A SupplierID of 0 is never deleted, just as the double-click handler
						// refuses to edit it.
						if ( supplierID != 0 )
						{
							Tables.Supplier.DeleteBySupplierID( SQLServerConnection.Connection.MyDataSet, supplierID );
						}
                    }
					numToDelete--;
				}
				// One save after the loop writes all of the deletions together.
				UpdateTable();
			}

			else
			{
				MessageBox.Show( Languages.GetString( Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Select_Type ).Replace( "$TYPE", Languages.GetString( Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Supplier ) ),
								Languages.GetString( Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Info ),
								MessageBoxButtons.OK,
								MessageBoxIcon.Asterisk );
			}
		}


		public override void ActionMenu_Duplicate_Click( object sender, EventArgs e )
		{
			if ( ManagerDataGridView.SelectedRows.Count > 0 )
			{
				DataView copyRowsView = new DataView( SQLServerConnection.Connection.MyDataSet.Tables[Tables.Supplier.TableName] );
				copyRowsView.Sort = "SupplierID";

				// The IDs are copied first, so the loop does not read SelectedRows while rows are
				// being added to the table the grid shows.
				int[] selSuppIDs = new int[ManagerDataGridView.SelectedRows.Count];

				for ( int i = 0; i < ManagerDataGridView.SelectedRows.Count; i++ )
				{
					selSuppIDs[i] = Convert.ToInt32( ManagerDataGridView.SelectedRows[i].Cells["SupplierID"].Value );
				}

				foreach ( int currSuppID in selSuppIDs )
				{
					// Find depends on the view being sorted by SupplierID, which is set above.
					DataRowView selRow = copyRowsView[copyRowsView.Find( currSuppID )];
					DataRow newRow = SQLServerConnection.Connection.MyDataSet.Tables[Tables.Supplier.TableName].NewRow();
                    // NewRow holds the table's default SupplierID. Copying ItemArray overwrites it
                    // with the source ID, so it is saved here and restored afterwards. For
                    // example, copying supplier 12 when the default is 57 leaves the new row with
                    // 57.
                    int newSuppID = Convert.ToInt32( newRow["SupplierID"].ToString() );
					newRow.ItemArray = selRow.Row.ItemArray;
					newRow["SupplierID"] = newSuppID;

					// "Acme" becomes "Acme_" followed by the localized word for Duplicate.
					newRow["Name"] = selRow["Name"].ToString() + "_" + Languages.GetString( Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Duplicate );

					// The copy counts as newly created and never modified.
					newRow["Created"] = DateTime.Now;
					newRow["Modified"] = DBNull.Value;

					SQLServerConnection.Connection.MyDataSet.Tables[Tables.Supplier.TableName].Rows.Add( newRow );
				}
				UpdateTable();
			}
			else
			{
				MessageBox.Show( Languages.GetString( Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Select_Type ).Replace( "$TYPE", Languages.GetString( Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Supplier ) ),
								Languages.GetString( Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Info ),
								MessageBoxButtons.OK,
								MessageBoxIcon.Asterisk );
			}
		}


        /// <summary>
        /// Asks for the scope first (Yes prints the selection, No prints everything, any other
        /// answer stops) and then for the printer. Returns false on either cancel and leaves
        /// Printer untouched. Otherwise it configures DataGridPrintDocument and builds a new
        /// Printer.
        /// </summary>
        private bool SetupPrinter()
        {
            PrintDialog pd = new PrintDialog();
            pd.UseEXDialog = true;
            pd.AllowCurrentPage = false;
            pd.AllowPrintToFile = false;
            pd.AllowSelection = false;
            pd.AllowSomePages = false;
            pd.PrintToFile = false;
            pd.ShowHelp = false;
            pd.ShowNetwork = false;

            ExtraComponents.PrintSelectionDlg printDlg = new ExtraComponents.PrintSelectionDlg();

            bool printSelection;
            DialogResult printSelectionRes = printDlg.ShowDialog();
            if ( printSelectionRes == DialogResult.Yes )
            {
                printSelection = true;
            }
            else if ( printSelectionRes == DialogResult.No )
            {
                printSelection = false;
            }
            else
            {
                return ( false );
            }

            if ( pd.ShowDialog() != DialogResult.OK )
            {
                return ( false );
            }

            // The printer is given a logo flag that is true only under a demo license.
            bool printLogo = ToolManager.Product.LicenseFile.GetLicenseFile().LicenseType == Product.LicenseFile.LicenseTypes.DEMO;

            DataGridPrintDocument.DocumentName = "Supplier Report";
            DataGridPrintDocument.PrinterSettings = pd.PrinterSettings;
            DataGridPrintDocument.DefaultPageSettings = pd.PrinterSettings.DefaultPageSettings;
            // Margins are in hundredths of an inch: left 60, right 60, top 20, bottom 50.
            DataGridPrintDocument.DefaultPageSettings.Margins = new Margins( 60, 60, 20, 50 );

            this.Printer = new ExtraComponents.DataGridViewPrinter( this.ManagerDataGridView, this.DataGridPrintDocument, false, true,
                                 Languages.GetString( Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Supplier ),
                                 new Font( "Tahoma", 18, FontStyle.Bold, GraphicsUnit.Point ),
                                 Color.Black, ToolManager.Product.LicenseFile.GetLicenseFile().Company,
                                 true,
                                 printLogo,
                                 printSelection );
            return ( true );
        }


		/// <summary>
		/// DrawDataGridView returns whether rows remain; putting that in HasMorePages makes the
		/// document raise PrintPage again. Printer must already be set by SetupPrinter.
		/// </summary>
		protected override void DataGridPrintDocument_PrintPage( object sender, PrintPageEventArgs e )
		{
			e.HasMorePages = Printer.DrawDataGridView( e.Graphics );
		}


		protected override void ManagerDataGridView_CellDoubleClick( object sender, DataGridViewCellEventArgs e )
		{
			// Header cells report a RowIndex of -1 and are ignored.
			if ( e.RowIndex < 0 )
			{
				return;
			}

			if ( ManagerDataGridView.SelectedRows.Count > 0 )
			{
				// The column layout is written to XML before the dialog opens.
				ManagerDataGridView.SaveListAsXml( ColumnInfoManager.ColumnTypes.SUPPLIER );

				DataRow row = ( (DataRowView) ManagerDataGridView.SelectedRows[0].DataBoundItem ).Row;
				if ( row["SupplierID"].ToString() == "0" )
				{
					return;
				}
				// The dialog edits the bound row in place; on OK, the table is saved and the grid
				// rebound.
				SupplierDialog diag = new SupplierDialog();
				diag.Row = row;
				diag.NewSupplier = false;

				if ( diag.ShowDialog() == DialogResult.OK )
				{
					ManagerDataGridView_SelectionChanged( null, null );
					UpdateTable();
				}
			}
			else
			{
				MessageBox.Show( Languages.GetString( Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Select_Type ).Replace( "$TYPE", Languages.GetString( Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Supplier ) ),
								Languages.GetString( Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Info ),
								MessageBoxButtons.OK,
								MessageBoxIcon.Asterisk );
			}
		}


		/// <summary>
		/// Disposes components when it is set, then passes control to the base class.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}


		#region Code generated by Windows Forms Designer

		/// <summary>
		/// BeginInit/EndInit and SuspendLayout/ResumeLayout wrap the setup so that the grid and
		/// layout are not recalculated after each property. Text1 here is replaced by the localized
		/// label in LoadControl.
		/// </summary>
		private void InitializeComponent()
		{
			( (ISupportInitialize) ManagerDataGridView ).BeginInit();
			SuspendLayout();

			TopPanel.BackColor = Color.Orange;
			TopPanel.Text1 = "Supplier Management";
			TopPanel.Text2 = "";

			BottomPanel.BackColor = Color.Orange;

			AutoScaleDimensions = new SizeF( 6F, 13F );
			AutoScaleMode = AutoScaleMode.Font;
			Name = "SupplierManagementControl";
			Load += SupplierManagementControl_Load;
			( (ISupportInitialize) ManagerDataGridView ).EndInit();
			ResumeLayout( false );
		}

		#endregion
    }
}
