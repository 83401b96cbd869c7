/*
 * Lists fixture assemblies in a grid bound to the FixtureAssemblies table of the shared in-memory
 * data set, and lets the user filter them by favorite, add, edit, duplicate, delete, print and
 * export them. Favorites are linked to assemblies through a junction table, and FilterTable turns
 * the junction rows of one favorite into a grid filter. The add, edit, duplicate, delete and
 * favorite actions first change the data set and then call UpdateTable. UpdateTable writes all
 * changes to the database, saves the column layout, rebinds the grid and reapplies the current
 * favorite filter. Export collects the component fixture rows of each selected assembly, with
 * summed offsets, into one FixtureAssembly.
 */
#region using directives

using System;
using System.ComponentModel;
using System.IO;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using JalnoVia.Assemblies;
using JalnoVia.Drawing;
using NLog;
using ToolManager.Columns;
using ToolManager.Database;
using ToolManager.Database.Tables;
using ToolManager.ExtraComponents;
using ToolManager.FileSystem;
using ToolManager.Lang;
using ToolManager.MenuComponents;
using ToolManager.Product;

#endregion

namespace ToolManager.Windows
{
	/// <summary>
	/// Supplies the base TableManagementControl with the fixture-assembly table, keys and favorite
	/// tables through the overridden properties, and handles its menu, favorites, print and grid
	/// events.
	/// </summary>
	public class FixtureAssembliesManagementControl : TableManagementControl
	{
		/// <summary>
		/// Shared by all instances; LoadControl and UpdateTable write caught exceptions here
		/// instead of rethrowing them.
		/// </summary>
		private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();

		/// <summary>
		/// Disposed in Dispose only when it is not null.
		/// </summary>
		private IContainer components;

		#region Constructors

		public FixtureAssembliesManagementControl()
		{
			InitializeComponent();
		}


		#endregion

		#region Events

		/// <summary>
		/// Wired to Load in InitializeComponent but empty, so the grid gets its data only in
		/// LoadControl.
		/// </summary>
		private void FixtureAssembliesManagementControl_Load( object sender, EventArgs e )
		{
		}
		#endregion

		#region overriden methods

		/// <summary>
		/// Binds the grid to a new DataView over the FixtureAssemblies table, sorted by ID, then
		/// restores the saved column layout, sets the header title and rebuilds the favorites
		/// context menu.
		/// </summary>
		public override void LoadControl( bool showErrorMessage )
		{
			try
			{
				//load data
				ManagerDataGridView.Data = new DataView( SQLServerConnection.Connection.MyDataSet.Tables[FixtureAssemblies.TableName] );
				ManagerDataGridView.SortString = "FixtureAssemblyID";
				ManagerDataGridView.LoadColumnInfo( ColumnInfoManager.ColumnTypes.FIXTURE_ASSEMBLY ); //Load the saved xml info

				TopPanel.Text1 = Languages.GetString( Languages.StringTypes.LABELS, Languages.LabelTypes.TOOLMANAGER, (int)Languages.ToolManagerLabels.Fixture_Assembly_Mng );
				// Replaces the designer's placeholder second header line with an empty one.
				TopPanel.Text2 = "";

				this.LoadFavoritesForContextMenu();
			}
			catch ( Exception ex )
			{
				//Log error
				_logger.Error( ex );
				// With showErrorMessage false the failure is only logged. Otherwise the message
				// joins two popup strings with a line break, and $TYPE in the first is replaced by
				// the localized Fixture label.
				if ( showErrorMessage )
				{
					MessageBox.Show( Languages.GetString( Languages.StringTypes.POPUP_MESSAGES,
															(int)Languages.PopupMessages.Err_DB_Compatibility_Type_1 )
														.Replace( "$TYPE",
																 Languages.GetString( Languages.StringTypes.LABELS,
																						Languages.LabelTypes.TYPES,
																						(int)Languages.TypesLabels.Fixture ) ) +
									"\r\n" + Languages.GetString( Languages.StringTypes.POPUP_MESSAGES,
																   (int)Languages.PopupMessages.Err_DB_Compatibility_Type_2 ), Languages.GetString( Languages.StringTypes.POPUP_MESSAGES,
																																											  (int)Languages.PopupMessages.Head_Error ),
									 MessageBoxButtons.OK, MessageBoxIcon.Error );
				}
			}
		}

		/// <summary>
		/// Any exception in the steps below is logged and swallowed, so callers cannot tell whether
		/// the save succeeded.
		/// </summary>
		public override void UpdateTable()
		{
			try
			{
				// The pending assembly rows are written first: GibbsMenu_Export_Click relies on this
				// call to give new assemblies their database keys.
				SQLServerConnection.Connection.UpdateAll();
				//save their column layout
				SaveColumnLayout( ColumnInfoManager.ColumnTypes.FIXTURE_ASSEMBLY );

				// Rebinding to a new DataView shows rows that the save added or removed; the
				// favorites menu and the current favorite filter are then rebuilt to match.
				ManagerDataGridView.Update( new DataView( SQLServerConnection.Connection.MyDataSet.Tables[FixtureAssemblies.TableName] ),
											 ColumnInfoManager.ColumnTypes.FIXTURE_ASSEMBLY );
				LoadFavoritesForContextMenu();
				FilterTable( this.CurrentFavoriteID );
			}
			catch ( Exception ex )
			{
				//Log error
				_logger.Error( ex );
			}
		}

		/// <summary>
		/// Builds an IN filter from the junction rows of one favorite. Example: favorite 5 linked
		/// to assemblies 3 and 7 gives "FixtureAssemblyID IN (3,7)".
		/// </summary>
		public override void FilterTable( int filterId )
		{
			DataRow[] filteredFavoriteItems;
			filteredFavoriteItems = SQLServerConnection.Connection.MyDataSet.Tables[FixtureAssembliesFixtureAssemblyFavorites.TableName].Select( "FixtureAssemblyFavoriteID = " + filterId.ToString() );

			StringBuilder sb = new StringBuilder();
			if ( filteredFavoriteItems.Length >= 1 )
			{
				sb.Append( "FixtureAssemblyID IN (" );
			}
			else
			{
				// With no junction rows the filter compares against -999 instead of building an
				// empty IN list.
				sb.Append( "FixtureAssemblyID = -999" );
			}

			for ( int i = 0; i < filteredFavoriteItems.Length; i++ )
			{
				sb.Append( filteredFavoriteItems[i]["FixtureAssemblyID"].ToString() );
				// A comma is added between IDs only, never after the last one.
				if ( i + 1 < filteredFavoriteItems.Length )
				{
					sb.Append( "," );
				}
			}
			if ( filteredFavoriteItems.Length >= 1 )
			{
				sb.Append( ")" );
			}
			ManagerDataGridView.FilterString = sb.ToString();
		}

		#endregion

		#region properties

		/// <summary>
		/// These overrides tell the base class which tables and columns hold fixture assemblies and
		/// their favorites. ActionMenu_Add_Click uses FavoriteJunctionDataSource,
		/// FavoritePrimaryKey and PrimaryKey to link a new assembly to the current favorite.
		/// </summary>
		public override string FavoriteDisplayMember
		{
			get
			{
				return "Name";
			}
		}

		public override string FavoriteValueMember
		{
			get
			{
				return "FixtureAssemblyFavoriteID";
			}
		}

		public override DataTable FavoriteDataSource
		{
			get
			{
				return SQLServerConnection.Connection.MyDataSet.Tables[FixtureAssemblyFavorites.TableName];
			}
		}
		public override DataTable FavoriteJunctionDataSource
		{
			get
			{
				return SQLServerConnection.Connection.MyDataSet.Tables[FixtureAssembliesFixtureAssemblyFavorites.TableName];
			}
		}

		public override string PrimaryKey
		{
			get
			{
				return FixtureAssemblies.PrimaryKey;
			}
		}


		public override string FavoritePrimaryKey
		{
			get
			{
				return FixtureAssemblyFavorites.PrimaryKey;
			}
		}

		public override DataTable ControlDataSource
		{
			get
			{
				return SQLServerConnection.Connection.MyDataSet.Tables[FixtureAssemblies.TableName];
			}
		}

		/// <summary>
		/// Reads the ID of the first selected grid row through its bound DataRowView; returns -1
		/// when no row is selected.
		/// </summary>
		public override int SelectedID
		{
			get
			{
				if ( ManagerDataGridView.SelectedRows.Count > 0 )
				{
					return Convert.ToInt32( ( (DataRowView)ManagerDataGridView.SelectedRows[0].DataBoundItem ).Row["FixtureAssemblyID"] );
				}
				else
				{
					return -1;
				}
			}
		}


		#endregion

		#region public methods

		#region top menu

		/// <summary>
		/// The preview opens only when SetupPrinter returns true, that is, when neither of its
		/// dialogs was cancelled. It then renders DataGridPrintDocument as configured there.
		/// </summary>
		public override void TopMenu_Print_Click( object sender, EventArgs e )
		{
			//Open a print preview window
			if ( SetupPrinter() )
			{
				new PrintPreviewDialog
				{
					ClientSize = new Size( 800, 600 ),
					Document = DataGridPrintDocument
				}.ShowDialog();

			}
		}
		#endregion

		#region favorites

		public override void FavoritesControl_Add_Click( object sender, System.EventArgs e )
		{
			// The filter is cleared before the favorites editor opens. UpdateTable afterwards
			// saves the edits and reapplies the filter for CurrentFavoriteID.
			ManagerDataGridView.FilterString = "";
			var manType = new FavoriteManagementWindow
			{
				FavoriteTableName = FixtureAssemblyFavorites.TableName,
				FavoriteIdField = FixtureAssemblyFavorites.PrimaryKey,
				JunctionTableName = FixtureAssembliesFixtureAssemblyFavorites.TableName,
				TableIdField = FixtureAssemblies.PrimaryKey,
				TableName = FixtureAssemblies.TableName,
				NameColumnText = "FixtureAssemblies",
				CommentColumnText = "Notes",
			};
			manType.ShowDialog();

			UpdateTable();
		}

		public override void FavoritesControl_Favorites_SelectedValueChanged( object sender, EventArgs e )
		{
			// Goes on only for a SideMenuControl sender whose selected value is neither null nor a
			// DataRowView. That value is then unboxed as an int favorite ID.
			var theSideMenu = sender as SideMenuControl;
			if ( theSideMenu == null ) return;

			if ( theSideMenu.FavoritesComboBoxSelectedValue == null ) return;
			if ( theSideMenu.FavoritesComboBoxSelectedValue is DataRowView ) return;


			CurrentFavoriteID = (int)theSideMenu.FavoritesComboBoxSelectedValue;

			FilterTable( this.CurrentFavoriteID );
		}

		#endregion

		#region action menu

		public override void ActionMenu_Add_Click( object sender, EventArgs e )
		{
			ManagerDataGridView.DeactivateFilters();
			//Create a new row for the fixture assemblies and the Table info table
			FixtAssyNameDlg newFixtAssy = new FixtAssyNameDlg();
			newFixtAssy.NewFixtureAssembly = true;
			// The row is created from the table's schema but is added to the table only after the
			// dialog returns OK, so a cancelled dialog leaves the table unchanged.
			DataRow newTableRow = SQLServerConnection.Connection.MyDataSet.Tables[FixtureAssemblies.TableName].NewRow();
			newFixtAssy.Row = newTableRow;
			// On OK a blank Created value is stamped with the current time; if Created already
			// holds a value, Modified is stamped instead.
			if ( newFixtAssy.ShowDialog() == DialogResult.OK )
			{
				// Set modified and create date
				if ( newTableRow["Created"].ToString() == "" )
					newTableRow["Created"] = DateTime.Now;
				else
					newTableRow["Modified"] = DateTime.Now;

				//Add the fixture table row
				SQLServerConnection.Connection.MyDataSet.Tables[FixtureAssemblies.TableName].Rows.Add( newTableRow );
				//Add a Junction for the tool table and favorites
				SQLServerConnection.Connection.InsertAll();

				// The new assembly's key is copied after InsertAll has run. Every new assembly
				// gets a junction row for favorite 0, plus one for the current favorite when
				// CurrentFavoriteID is above 0.
				DataRow newInfoRow2 = SQLServerConnection.Connection.MyDataSet.Tables[FixtureAssembliesFixtureAssemblyFavorites.TableName].NewRow();
				newInfoRow2[FixtureAssemblyFavorites.PrimaryKey] = Convert.ToString( 0 );
				newInfoRow2[FixtureAssemblies.PrimaryKey] = newTableRow[FixtureAssemblies.PrimaryKey];
				if ( CurrentFavoriteID > 0 )
				{
					DataRow newInfoRow = FavoriteJunctionDataSource.NewRow();
					newInfoRow[FavoritePrimaryKey] = Convert.ToString( CurrentFavoriteID );
					newInfoRow[PrimaryKey] = newTableRow[PrimaryKey];
					FavoriteJunctionDataSource.Rows.Add( newInfoRow );
				}
				SQLServerConnection.Connection.MyDataSet.Tables[FixtureAssembliesFixtureAssemblyFavorites.TableName].Rows.Add( newInfoRow2 );

				//Call the table changed
				ManagerDataGridView_SelectionChanged( null, null );
				UpdateTable();
			}
			// Runs whether or not the dialog was accepted. It selects the last grid row and
			// scrolls it to the top: with 4 rows the fourth is selected and
			// FirstDisplayedScrollingRowIndex becomes 3. An empty grid selects nothing.
			int highlightCount = ManagerDataGridView.RowCount;
			int rowAdd = 0;

			foreach ( DataGridViewRow row in ManagerDataGridView.Rows )
			{
				rowAdd++;
				if ( rowAdd == highlightCount )
				{
					row.Selected = true;
					ManagerDataGridView.FirstDisplayedScrollingRowIndex = rowAdd - 1;
				}
			}
		}

		public override void ActionMenu_Delete_Click( object sender, EventArgs e )
		{
			// count drops by one for each visited row, so MultipleDelete is true while more than
			// one row, this one included, is left. With 3 selected rows the dialogs show true,
			// true, then false.
			int count = ManagerDataGridView.SelectedRows.Count;
			if ( count > 0 )
			{
				// Once a dialog returns OK with DeleteAll set, the remaining rows are deleted
				// without asking.
				bool deleteAll = false;
				foreach ( DataGridViewRow row in ManagerDataGridView.SelectedRows )
				{
					bool deleteRow = false;
					if ( !deleteAll )
					{
						DeleteDialog deleteItemsDialog = new DeleteDialog();
						deleteItemsDialog.Type = Languages.GetString( Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Fixture );
						deleteItemsDialog.Info = new object[] { row.Cells["Name"].Value, row.Cells["Notes"].Value };

						//Image files
						string imageFilePath = ToolManagerFolder.FolderPath( ToolManagerFolder.FolderType.PicturePath ) + Path.DirectorySeparatorChar + row.Cells["Picture"].Value;
						// The picture is shown only if the file named in the Picture cell exists
						// in the picture folder.
						if ( File.Exists( imageFilePath ) )
						{
							deleteItemsDialog.ItemImage = Image.FromFile( imageFilePath );
						}

						deleteItemsDialog.MultipleDelete = count > 1;

						switch ( deleteItemsDialog.ShowDialog() )
						{
							// Cancel returns at once without calling UpdateTable, so rows removed
							// from the data set in earlier passes stay removed but are not saved.
							// Any result other than OK or Cancel skips only this row.
							case DialogResult.Cancel:
								return;
							case DialogResult.OK:
								deleteAll = deleteItemsDialog.DeleteAll;
								deleteRow = true;
								break;
						}
					}
					else
					{
						deleteRow = true;
					}
					if ( deleteRow )
					{
						int value = Convert.ToInt32( row.Cells["FixtureAssemblyID"].Value );
						// Removes the assembly from the in-memory data set only; UpdateTable after
						// the loop writes the deletions.
						FixtureAssemblies.DeleteByFixtureAssemblyID( SQLServerConnection.Connection.MyDataSet, value );
					}
					count--;
				}
				UpdateTable();
			}
			else
			{
				MessageBox.Show( Languages.GetString( Languages.StringTypes.POPUP_MESSAGES,
													   (int)Languages.PopupMessages.Inf_Select_Type ).Replace( "$TYPE",
																												  Languages.GetString( Languages.StringTypes.LABELS,
																																		Languages.LabelTypes.TYPES,
																																		(int)Languages.TypesLabels.Fixture ) ),
								 Languages.GetString( Languages.StringTypes.POPUP_MESSAGES,
													   (int)Languages.PopupMessages.Head_Info ), MessageBoxButtons.OK,
								 MessageBoxIcon.Information );
			}
		}

		public override void ActionMenu_Duplicate_Click( object sender, EventArgs e )
		{
			if ( ManagerDataGridView.SelectedRows.Count > 0 )
			{
				// for the tool dataview
				DataView dv = new DataView( SQLServerConnection.Connection.MyDataSet.Tables[FixtureAssemblies.TableName] );
				dv.Sort = "FixtureAssemblyID";

				// The IDs are copied out before any row is added to the table the grid is bound
				// to.
				int[] Ids = new int[ManagerDataGridView.SelectedRows.Count];
				for ( int i = 0; i < ManagerDataGridView.SelectedRows.Count; i++ )
				{
					Ids[i] = Convert.ToInt32( ManagerDataGridView.SelectedRows[i].Cells["FixtureAssemblyID"].Value );
				}

				foreach ( int value in Ids )
				{
					// Find needs the sort set on this view and returns the index of the row with
					// the matching ID.
					DataRowView dr = dv[dv.Find( value )];
					DataRow newRow = SQLServerConnection.Connection.MyDataSet.Tables[FixtureAssemblies.TableName].NewRow();
					// The ID that NewRow gave the row is kept here because copying ItemArray on
					// the next line overwrites every column, the ID included. It is restored right
					// after the copy.
					int newID = Convert.ToInt32( newRow["FixtureAssemblyID"].ToString() );
					newRow.ItemArray = dr.Row.ItemArray;
					newRow["FixtureAssemblyID"] = newID;
					// Example: a copy of "Base" is named "Base_" followed by the localized
					// Duplicate button text. Created is set to now and Modified is cleared.
					newRow["Name"] = dr["Name"].ToString() + "_" + Languages.GetString( Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Duplicate );
					newRow["Created"] = DateTime.Now; // Set modified and create date
					newRow["Modified"] = DBNull.Value;

					//So, create a new tool
					SQLServerConnection.Connection.MyDataSet.Tables[FixtureAssemblies.TableName].Rows.Add( newRow );
					//and the junction for favorites
					DataRow newRelRow = SQLServerConnection.Connection.MyDataSet.Tables[FixtureAssembliesFixtureAssemblyFavorites.TableName].NewRow();
					// As in ActionMenu_Add_Click, each copy is linked to favorite 0. It is not
					// linked to the current favorite.
					newRelRow["FixtureAssemblyFavoriteID"] = Convert.ToString( 0 );
					newRelRow["FixtureAssemblyID"] = newRow["FixtureAssemblyID"];
					SQLServerConnection.Connection.MyDataSet.Tables[FixtureAssembliesFixtureAssemblyFavorites.TableName].Rows.Add( newRelRow );
				}
				UpdateTable();
			}
			else
			{
				MessageBox.Show( Languages.GetString( Languages.StringTypes.POPUP_MESSAGES,
													   (int)Languages.PopupMessages.Inf_Select_Type ).Replace( "$TYPE",
																												  Languages.GetString( Languages.StringTypes.LABELS,
																																		Languages.LabelTypes.TYPES,
																																		(int)Languages.TypesLabels.Fixture ) ),
								 Languages.GetString( Languages.StringTypes.POPUP_MESSAGES,
													   (int)Languages.PopupMessages.Head_Info ), MessageBoxButtons.OK,
								 MessageBoxIcon.Information );
			}
		}

		#endregion

		#region gibbs menu

		public override void GibbsMenu_Export_Click( object sender, EventArgs e )
		{
			if ( ManagerDataGridView.SelectedRows.Count > 0 )
			{
				//load all of the fixtures into the assembly
				DataRowView[] selectedRows = new DataRowView[ManagerDataGridView.SelectedRows.Count];
				// Receives one component for each fixture row of every selected assembly.
				FixtureAssembly fixAssy = new FixtureAssembly();
				bool needsUpdate = false;

				//load Convert the IDs to string for use in the search later, save the item
				for ( int i = 0; i < ManagerDataGridView.SelectedRows.Count; i++ )
				{
					selectedRows[i] = ManagerDataGridView.SelectedRows[i].DataBoundItem as DataRowView;
					// A negative ID on any selected row sets needsUpdate, so UpdateTable runs once
					// before any component row is read.
					if ( selectedRows[i] != null && Convert.ToInt32( selectedRows[i]["FixtureAssemblyID"].ToString() ) < 0 )
					{
						needsUpdate = true;
					}
				}

				if ( needsUpdate ) //Update this now, and we are safe later on
				{
					UpdateTable();
				}

				// now for each of the fixtures, load their component row, which has all the info needed
				foreach ( DataRowView value in selectedRows )
				{
					//get the table from the localdataset
					DataView compDataView = new DataView( SQLServerConnection.Connection.MyDataSet.Tables[FixtureAssemblyList.TableName] );
					compDataView.Sort = "FixtureAssemblyID";
					// Each pass lists the FixtureAssemblyList rows of one selected assembly; each
					// row names a fixture file and its offsets.
					compDataView.RowFilter = "FixtureAssemblyID =" + value["FixtureAssemblyID"].ToString();

					string fixturename;
					Point3D offsets;
					// The file path joins the fixture folder and Fixture_File with a backslash.
					foreach ( DataRowView fix in compDataView )
					{
						//set the fixture name
						fixturename = ToolManagerFolder.FolderPath( ToolManagerFolder.FolderType.FixturePath ) + @"\" + fix["Fixture_File"].ToString();

						//set the offsets
						offsets = new Point3D( 0, 0, 0 );
						// On each axis the fixture's own offset and the assembly's offset are
						// added, and a null value counts as 0. Example: X-Offset 10 and
						// FixtureAssembly_X-Offset 2.5 give X = 12.5; with the assembly value
						// null, X = 10.
						if ( fix["X-Offset"] != DBNull.Value )
							offsets.X += Convert.ToDouble( fix["X-Offset"].ToString() );
						if ( fix["FixtureAssembly_X-Offset"] != DBNull.Value )
							offsets.X += Convert.ToDouble( fix["FixtureAssembly_X-Offset"].ToString() );

						if ( fix["Y-Offset"] != DBNull.Value )
							offsets.Y += Convert.ToDouble( fix["Y-Offset"].ToString() );
						if ( fix["FixtureAssembly_Y-Offset"] != DBNull.Value )
							offsets.Y += Convert.ToDouble( fix["FixtureAssembly_Y-Offset"].ToString() );

						if ( fix["Z-Offset"] != DBNull.Value )
							offsets.Z += Convert.ToDouble( fix["Z-Offset"].ToString() );
						if ( fix["FixtureAssembly_Z-Offset"] != DBNull.Value )
							offsets.Z += Convert.ToDouble( fix["FixtureAssembly_Z-Offset"].ToString() );

						//now add the component to the assembly
						fixAssy.addComponentToAssembly( fixturename, offsets, 0 );
					}
				}
			}
			else
			{
				MessageBox.Show( Languages.GetString( Languages.StringTypes.POPUP_MESSAGES,
													   (int)Languages.PopupMessages.Inf_Select_Type ).Replace( "$TYPE",
																												  Languages.GetString( Languages.StringTypes.LABELS,
																																		Languages.LabelTypes.TYPES,
																																		(int)Languages.TypesLabels.Fixture ) ),
								 Languages.GetString( Languages.StringTypes.POPUP_MESSAGES,
													   (int)Languages.PopupMessages.Head_Info ), MessageBoxButtons.OK,
								 MessageBoxIcon.Information );
			}
		}

		#endregion

		#endregion

		#region private methods

		#endregion private methods

		#region Printing

		/// <summary>
		/// The colour choice comes first, then the printer dialog. Returns false if either is
		/// cancelled, and then no preview opens. Yes means the selected rows and No means all rows.
		/// </summary>
		private bool SetupPrinter()
		{
			//Get style of printer
			PrintDialog printDialog = new PrintDialog();
			// Only whole-document printing is offered: current page, page ranges, selection, print
			// to file, help and network are switched off.
			printDialog.UseEXDialog = true;
			printDialog.AllowCurrentPage = false;
			printDialog.AllowPrintToFile = false;
			printDialog.AllowSelection = false;
			printDialog.AllowSomePages = false;
			printDialog.PrintToFile = false;
			printDialog.ShowHelp = false;
			printDialog.ShowNetwork = false;

			//Options for selected or all rows
			var printOptions = new PrintSelectionDlg();
			bool printSelectedRows;
			// Yes prints the selected rows and No prints all rows. Any other result returns false
			// before the printer dialog is shown.
			switch ( printOptions.ShowDialog() )
			{
				case DialogResult.Yes:
					printSelectedRows = true;
					break;
				case DialogResult.No:
					printSelectedRows = false;
					break;
				default:
					return false;
			}


			//Get the style of printer
			if ( printDialog.ShowDialog() != DialogResult.OK ) return false;

			//Determine if we need the licensing stuff on here
			bool isDemo = ( LicenseFile.GetLicenseFile().LicenseType == LicenseFile.LicenseTypes.DEMO );
			// isDemo comes from the license type and is passed to the printer together with the
			// license company name.
			DataGridPrintDocument.DocumentName = "FixtureAssemblies Assembly Report";
			DataGridPrintDocument.PrinterSettings = printDialog.PrinterSettings;
			DataGridPrintDocument.DefaultPageSettings = printDialog.PrinterSettings.DefaultPageSettings;
			// Margins are in hundredths of an inch: 0.6 inch left and right, 0.2 inch top and 0.5
			// inch bottom.
			DataGridPrintDocument.DefaultPageSettings.Margins = new Margins( 60, 60, 20, 50 );
			// A new printer is built on each setup, so it carries the latest row choice and page
			// settings into DataGridPrintDocument_PrintPage.
			Printer = new DataGridViewPrinter( ManagerDataGridView, DataGridPrintDocument, false, true, Languages.GetString( Languages.StringTypes.BUTTONS,
																										(int)Languages.Buttons.Fixture_Assembly ),
							   new Font( "Tahoma", 18, FontStyle.Bold, GraphicsUnit.Point ), Color.Black,
							   LicenseFile.GetLicenseFile().Company, true, isDemo, printSelectedRows );
			return true;
		}

		/// <summary>
		/// The actual printing portion;
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void DataGridPrintDocument_PrintPage( object sender, System.Drawing.Printing.PrintPageEventArgs e )
		{
			// The return value becomes HasMorePages: true asks for another page event, false ends
			// the document.
			e.HasMorePages = Printer.DrawDataGridView( e.Graphics );
		}
		#endregion


		#region Datagridview events

		/// <summary>
		/// A double-click on a data cell edits the first selected row; the dialog is handed the
		/// bound DataRow object itself, and on OK UpdateTable writes the table to the database.
		/// </summary>
		protected override void ManagerDataGridView_CellDoubleClick( object sender, DataGridViewCellEventArgs e )
		{
			if ( e.RowIndex < 0 ) //This is for those times you click on column headers
				return;

			if ( ManagerDataGridView.SelectedRows.Count > 0 )
			{
				//Save the current properties of the viewable rows
				ManagerDataGridView.SaveListAsXml( ColumnInfoManager.ColumnTypes.FIXTURE_ASSEMBLY );

				DataRow currChanges = ( (DataRowView)ManagerDataGridView.SelectedRows[0].DataBoundItem ).Row;
				FixtureAssemblyDialog editTools = new FixtureAssemblyDialog();
				editTools.Row = currChanges;
				editTools.NewFixtureAssembly = false;
				if ( editTools.ShowDialog() == DialogResult.OK )
				{
					ManagerDataGridView_SelectionChanged( null, null );
					UpdateTable();
				}
			}
			else
			{
				MessageBox.Show( Languages.GetString( Languages.StringTypes.POPUP_MESSAGES,
													   (int)Languages.PopupMessages.Inf_Select_Type ).Replace( "$TYPE",
																												  Languages.GetString( Languages.StringTypes.LABELS,
																																		Languages.LabelTypes.TYPES,
																																		(int)Languages.TypesLabels.Fixture ) ),
								 Languages.GetString( Languages.StringTypes.POPUP_MESSAGES,
													   (int)Languages.PopupMessages.Head_Info ), MessageBoxButtons.OK,
								 MessageBoxIcon.Information );
			}
		}

		/// <summary>
		/// Runs the same steps as ManagerDataGridView_CellDoubleClick, without the header-row
		/// check, for callers that have no cell event.
		/// </summary>
		protected void ManagerDataGridView_OpenFixtureAssemblyDialog()
		{
			if ( ManagerDataGridView.SelectedRows.Count > 0 )
			{
				//Save the current properties of the viewable rows
				ManagerDataGridView.SaveListAsXml( ColumnInfoManager.ColumnTypes.FIXTURE_ASSEMBLY );

				DataRow currChanges = ( (DataRowView)ManagerDataGridView.SelectedRows[0].DataBoundItem ).Row;
				FixtureAssemblyDialog editTools = new FixtureAssemblyDialog();
				editTools.Row = currChanges;
				editTools.NewFixtureAssembly = false;
				if ( editTools.ShowDialog() == DialogResult.OK )
				{
					ManagerDataGridView_SelectionChanged( null, null );
					UpdateTable();
				}
			}
			else
			{
				MessageBox.Show( Languages.GetString( Languages.StringTypes.POPUP_MESSAGES,
													   (int)Languages.PopupMessages.Inf_Select_Type ).Replace( "$TYPE",
																												  Languages.GetString( Languages.StringTypes.LABELS,
																																		Languages.LabelTypes.TYPES,
																																		(int)Languages.TypesLabels.Fixture ) ),
								 Languages.GetString( Languages.StringTypes.POPUP_MESSAGES,
													   (int)Languages.PopupMessages.Head_Info ), MessageBoxButtons.OK,
								 MessageBoxIcon.Information );
			}
		}
		#endregion

		#region Designer

		/// <summary>
		/// components is disposed only when it is not null; base.Dispose always runs.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Sets the panel colours and placeholder header text. LoadControl later replaces Text1
		/// with the localized label and clears Text2.
		/// </summary>
		private void InitializeComponent()
		{
			( (ISupportInitialize)( this.ManagerDataGridView ) ).BeginInit();
			this.SuspendLayout();
			// 
			// TopPanel
			// 
			this.TopPanel.BackColor = Color.MediumAquamarine;
			this.TopPanel.Text1 = "Fixture Management";
			this.TopPanel.Text2 = "Fixture Assemblies";
			// 
			// BottomPanel
			// 
			this.BottomPanel.BackColor = Color.MediumAquamarine;
			// 
			// FixtureAssembliesManagementControl
			// 
			this.AutoScaleDimensions = new SizeF( 6F, 13F );
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Name = "FixtureAssembliesManagementControl";
			this.Load += new EventHandler( this.FixtureAssembliesManagementControl_Load );
			( (ISupportInitialize)( this.ManagerDataGridView ) ).EndInit();
			this.ResumeLayout( false );
		}

		#endregion
	}
}
