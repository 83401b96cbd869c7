/*
 * Shows the fixtures table from the shared DataSet in the inherited grid and handles adding,
 * editing, duplicating and deleting fixtures through dialogs. It also filters the grid by
 * favorites through a fixture-to-favorite junction table, imports a single selected solid as a new
 * fixture, loads fixtures back as solids and prints the grid. All state lives in
 * SQLServerConnection.Connection.MyDataSet, together with the inherited CurrentFavoriteID and
 * Printer. Most actions end with UpdateTable. It saves pending changes, rebinds the grid, reloads
 * favorites and reapplies the current favorite filter, so edits made directly on DataRows only
 * reach the database once it runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using JalnoVia.Solids;
using JalnoVia.Drawing;
using ToolManager.Database.Tables;
using ToolManager.Lang;
using ToolManager.Database;
using NLog;
using ToolManager.Columns;
using ToolManager.MenuComponents;
using ToolManager.FileSystem;
using ToolManager.Product;
using ToolManager.ExtraComponents;

namespace ToolManager.Windows
{
  #region FixtureManagementControl Class
  public class FixtureManagementControl : TableManagementControl
  {
    /// <summary>
    /// Receives exceptions caught in LoadControl that are not InvalidOperationException.
    /// </summary>
    private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();

    /// <summary>
    /// Designer container; Dispose releases it only when it was created and disposing is true.
    /// </summary>
    private System.ComponentModel.IContainer components;

    public FixtureManagementControl()
    {
      InitializeComponent();
      // Runs after InitializeComponent and sets the language from the "Language" record of the
      // config file, so the localized strings used below match that setting.
      Languages.InitLanguage(ToolManagerFile.GetConfigFileRecord(ToolManagerFile.ConfigFilePath(), "Language"));
    }

    private void FixtureManagementControl_Load(object sender, EventArgs e)
    {
    }

    #region Overrides

    #region LoadControl
    /// <summary>
    /// Binds the grid to a fresh view of the fixtures table, sorted by its key, and applies the
    /// stored fixture column layout. It then replaces the designer title with the localized one and
    /// fills the favorites menu.
    /// </summary>
    public override void LoadControl(bool showErrorMessage)
    {
      try
      {
        ManagerDataGridView.Data = new DataView(SQLServerConnection.Connection.MyDataSet.Tables[Fixtures.TableName]);
        ManagerDataGridView.SortString = Fixtures.PrimaryKey;
        ManagerDataGridView.LoadColumnInfo(ColumnInfoManager.ColumnTypes.FIXTURE);
        this.TopPanel.Text1 = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOLMANAGER, (int)Languages.ToolManagerLabels.Fixture_Mng);
        // The designer sets a subtitle; it is cleared here once data is loaded.
        this.TopPanel.Text2 = "";

        LoadFavoritesForContextMenu();
      }
      catch (InvalidOperationException exc)
      {
        // An InvalidOperationException always shows its raw message, even when showErrorMessage is
        // false.
        System.Windows.Forms.MessageBox.Show(exc.Message);
      }
      catch (Exception exc)
      {
        _logger.Error(exc);
        // Other failures are always logged. The localized compatibility error, with $TYPE replaced
        // by the fixture label, appears only when the caller asks for it.
        if (showErrorMessage)
        {
          System.Windows.Forms.MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_DB_Compatibility_Type_1).Replace("$TYPE", Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Fixture)) + "\r\n" + Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_DB_Compatibility_Type_2),
            Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error),
            System.Windows.Forms.MessageBoxButtons.OK,
            System.Windows.Forms.MessageBoxIcon.Error);
        }
      }
    }
    #endregion LoadControl

    #region UpdateTable
    /// <summary>
    /// Any exception ends the method at the failing step, and the remaining steps do not run. No
    /// message is shown.
    /// </summary>
    public override void UpdateTable()
    {
      try
      {
        // The pending fixture rows are written first: this is the save that MainWindow calls
        // on every view change and on Close.
        SQLServerConnection.Connection.UpdateAll();
        this.SaveColumnLayout(ColumnInfoManager.ColumnTypes.FIXTURE);
        // Rebinds the grid to a new view of the fixtures table, so rows added or deleted in the
        // DataSet since the last bind appear.
        this.ManagerDataGridView.Update(new DataView(SQLServerConnection.Connection.MyDataSet.Tables[Fixtures.TableName]), ColumnInfoManager.ColumnTypes.FIXTURE);

        LoadFavoritesForContextMenu();
        // Reapplies the favorite that was active before the rebind, so the grid keeps its filter
        // after a save.
        FilterTable(CurrentFavoriteID);
      }
      catch (Exception)
      {
      }
    }
    #endregion UpdateTable

    #region FilterTable
    /// <summary>
    /// Builds a row filter from the junction rows of the given favorite. For example, favorite 3
    /// with junction rows for fixtures 5 and 8 gives "&lt;key&gt; IN (5,8)".
    /// </summary>
    public override void FilterTable(Int32 filterId)
    {
      // Selects junction rows whose favorite key column equals filterId; the id is formatted
      // straight into the expression.
      DataRow[] filterResult = SQLServerConnection.Connection.MyDataSet.Tables[FixturesFixtureFavorites.TableName].Select(FixtureFavorites.PrimaryKey + " = " + filterId.ToString());
      System.Text.StringBuilder sb = new System.Text.StringBuilder();

      if (filterResult.Length >= 1)
      {
        sb.Append(Fixtures.PrimaryKey + " IN (");
      }
      else
      {
        // With no junction rows an IN list would be empty, so the filter instead compares the key
        // to a fixed value.
        sb.Append(Fixtures.PrimaryKey + " = -999");
      }

      for (int i = 0; i < filterResult.Length; ++i)
      {
        sb.Append(filterResult[i][Fixtures.PrimaryKey].ToString());

        // Adds a comma between keys but not after the last one.
        if (i + 1 < filterResult.Length)
        {
          sb.Append(",");
        }
      }

      if (filterResult.Length >= 1)
      {
        sb.Append(")");
      }

      ManagerDataGridView.FilterString = sb.ToString();
    }
    #endregion FilterTable

    #region Properties

    #region FavoriteDisplayMember
    /// <summary>
    /// Column of the favorites table shown as the favorite's caption.
    /// </summary>
    public override string FavoriteDisplayMember
    {
      get { return "Name"; }
    }
    #endregion FavoriteDisplayMember

    #region FavoriteValueMember
    /// <summary>
    /// Column used as the favorite's value; FavoritesControl_Favorites_SelectedValueChanged casts
    /// it to Int32.
    /// </summary>
    public override string FavoriteValueMember
    {
      get { return FixtureFavorites.PrimaryKey; }
    }
    #endregion FavoriteValueMember

    #region FavoriteDataSource
    public override DataTable FavoriteDataSource
    {
      get { return SQLServerConnection.Connection.MyDataSet.Tables[FixtureFavorites.TableName]; }
    }
    #endregion FavoriteDataSource

    #region FavoriteJunctionDataSource
    /// <summary>
    /// Junction table linking fixture keys to favorite keys; ActionMenu_Add_Click adds rows to it
    /// for the current favorite.
    /// </summary>
    public override DataTable FavoriteJunctionDataSource
    {
      get { return SQLServerConnection.Connection.MyDataSet.Tables[FixturesFixtureFavorites.TableName]; }
    }
    #endregion FavoriteJunctionDataSource

    #region PrimaryKey
    public override string PrimaryKey
    {
      get { return Fixtures.PrimaryKey; }
    }
    #endregion PrimaryKey
    #region FavoritePrimaryKey
    public override string FavoritePrimaryKey
    {
      get { return FixtureFavorites.PrimaryKey; }
    }
    #endregion FavoritePrimaryKey
    #region ControlDataSource
    public override DataTable ControlDataSource
    {
      get { return SQLServerConnection.Connection.MyDataSet.Tables[Fixtures.TableName]; }
    }
    #endregion ControlDataSource

    #region SelectedID
    /// <summary>
    /// Key of the first selected grid row, or -1 when nothing is selected.
    /// </summary>
    public override int SelectedID
    {
      get
      {
        if (ManagerDataGridView.SelectedRows.Count > 0)
        {
          // Reads the key from the bound DataRow rather than from a grid cell, so it does not
          // depend on which columns are visible.
          return Convert.ToInt32(((DataRowView)ManagerDataGridView.SelectedRows[0].DataBoundItem).Row[Fixtures.PrimaryKey]);
        }
        else
        {
          return -1;
        }
      }
    }
    #endregion SelectedID

    #endregion Properties

    #endregion Overrides

    #region TopMenuEvents

    #region TopMenu_Print_Click
    /// <summary>
    /// SetupPrinter must succeed first, because it builds the Printer object that
    /// DataGridPrintDocument_PrintPage draws with.
    /// </summary>
    public override void TopMenu_Print_Click(object sender, EventArgs e)
    {
      if (SetupPrinter())
      {
        PrintPreviewDialog ppd = new PrintPreviewDialog() { Document = DataGridPrintDocument, ClientSize = new System.Drawing.Size(800, 600) };
        ppd.ShowDialog();
      }
    }
    #endregion TopMenu_Print_Click
    #endregion TopMenuEvents

    #region FavoritesControlEvents

    #region FavoritesControl_Add_Click
    /// <summary>
    /// Clears the grid filter and opens the favorite editor for the fixture tables, with the
    /// junction table linking them by their two key fields.
    /// </summary>
    public override void FavoritesControl_Add_Click(object sender, EventArgs e)
    {
      ManagerDataGridView.FilterString = "";

      FavoriteManagementWindow fmw = new FavoriteManagementWindow()
      {
        FavoriteTableName = FixtureFavorites.TableName,
        FavoriteIdField = FixtureFavorites.PrimaryKey,
        JunctionTableName = FixturesFixtureFavorites.TableName,
        TableIdField = Fixtures.PrimaryKey,
        TableName = Database.Tables.Fixtures.TableName,
        NameColumnText = "Fixtures",
        CommentColumnText = "Notes"
      };

      fmw.ShowDialog();

      // After the editor closes, this reloads the favorites and reapplies the filter for
      // CurrentFavoriteID.
      UpdateTable();
    }
    #endregion FavoritesControl_Add_Click

    #region FavoritesControl_Favorites_SelectedValueChanged
    /// <summary>
    /// Switches the active favorite and filters the grid to its fixtures.
    /// </summary>
    public override void FavoritesControl_Favorites_SelectedValueChanged(object sender, EventArgs e)
    {
      SideMenuControl smc = sender as SideMenuControl;

      if (smc == null) return;
      if (smc.FavoritesComboBoxSelectedValue == null) return;

      // A DataRowView value is ignored. Only a plain value is cast to Int32 and used as the
      // favorite key.
      if (smc.FavoritesComboBoxSelectedValue is DataRowView)
      {
      }
      else
      {
        CurrentFavoriteID = (Int32)smc.FavoritesComboBoxSelectedValue;
        FilterTable(CurrentFavoriteID);
      }
    }
    #endregion FavoritesControl_Favorites_SelectedValueChanged
    #endregion FavoritesControlEvents

    #region ActionMenuEvents

    #region ActionMenu_Add_Click
    /// <summary>
    /// Turns filters off so the new fixture is visible. It then lets the dialog fill a detached
    /// row, and adds the row only when the dialog returns OK.
    /// </summary>
    public override void ActionMenu_Add_Click(object sender, EventArgs e)
    {
      ManagerDataGridView.DeactivateFilters();
      FixtureDialog fixtureDialog = new FixtureDialog() { NewFixture = true, ImportedFixture = false };
      DataRow row = SQLServerConnection.Connection.MyDataSet.Tables[Fixtures.TableName].NewRow();
      fixtureDialog.Row = row;

      if (fixtureDialog.ShowDialog() == DialogResult.OK)
      {
        //timestamp first
        if (row["Created"].ToString() == "")
        {
          row["Created"] = DateTime.Now;
        }
        else
        {
          row["Modified"] = DateTime.Now;
        }

        // The fixture row joins the table before the junction rows that copy its key are added.
        SQLServerConnection.Connection.MyDataSet.Tables[Fixtures.TableName].Rows.Add(row);

        DataRow dataRow = SQLServerConnection.Connection.MyDataSet.Tables[FixturesFixtureFavorites.TableName].NewRow();

        // Every new fixture gets a junction row with favorite key 0, in addition to any favorite
        // added below.
        dataRow[FixtureFavorites.PrimaryKey] = 0.ToString();
        dataRow[Fixtures.PrimaryKey] = row[Fixtures.PrimaryKey];
        
        //if a favorite is present, we have to add that too.
        if (CurrentFavoriteID > 0)
        {
          DataRow favoriteJunctionRow = FavoriteJunctionDataSource.NewRow();
          favoriteJunctionRow[FavoritePrimaryKey] = CurrentFavoriteID.ToString();
          favoriteJunctionRow[PrimaryKey] = row[PrimaryKey];
          FavoriteJunctionDataSource.Rows.Add(favoriteJunctionRow);
        }

        SQLServerConnection.Connection.MyDataSet.Tables[FixturesFixtureFavorites.TableName].Rows.Add(dataRow);

        // Raises the selection handler by hand so anything tied to the selected row refreshes
        // before saving.
        this.ManagerDataGridView_SelectionChanged(null, null);
        UpdateTable();
      }
    }
    #endregion ActionMenu_Add_Click

    #region ActionMenu_Delete_Click
    /// <summary>
    /// Asks for confirmation per selected row until the user chooses delete-all. From then on the
    /// remaining rows are deleted without asking.
    /// </summary>
    public override void ActionMenu_Delete_Click(object sender, EventArgs e)
    {
      int count = ManagerDataGridView.SelectedRows.Count;

      if (count > 0)
      {
        DeleteDialog deleteDialog;
        bool doDelete;
        bool deleteAll = false;

        foreach (DataGridViewRow row in ManagerDataGridView.SelectedRows)
        {
          // Reset for each row, so a skipped row is never deleted because of an earlier answer.
          doDelete = false;

          if (!deleteAll)
          {
            deleteDialog = new DeleteDialog();
            deleteDialog.Type = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Fixture); //Fixture

            deleteDialog.Info = new object[] { row.Cells["Name"].Value, row.Cells["File"].Value, row.Cells["Notes"].Value };

            // The picture column holds a file name that is resolved in the picture folder. The
            // preview image is loaded only when that file exists.
            String imagePath = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.PicturePath) + Path.DirectorySeparatorChar + row.Cells["Picture"].Value;

            if (File.Exists(imagePath))
            {
              deleteDialog.ItemImage = Image.FromFile(imagePath);
            }

            // count drops by one per row, so with 3 rows selected the first two dialogs are in
            // multiple mode and the last is single.
            deleteDialog.MultipleDelete = (count > 1);

            switch (deleteDialog.ShowDialog())
            {
              // Ignore, Retry and Abort leave this row in place and go on to the next one.
              case DialogResult.Ignore:
              case DialogResult.Retry:
              case DialogResult.Abort:
                break;

              case DialogResult.OK:
                // OK deletes this row and takes over the dialog's delete-all choice for the rows
                // after it.
                deleteAll = deleteDialog.DeleteAll;
                doDelete = true;
                break;

              case DialogResult.Cancel:
                // Cancel returns before UpdateTable, so rows already deleted in this loop stay
                // deleted in the DataSet but are not saved here.
                return;
            }
          }
          else
          {
            doDelete = true;
          }

          if (doDelete)
          {
            int id = Convert.ToInt32(row.Cells[Fixtures.PrimaryKey].Value);
            // Deletes the fixture from the DataSet by its key; the grid is rebound only when
            // UpdateTable runs.
            Database.Tables.Fixtures.DeleteByFixtureID(SQLServerConnection.Connection.MyDataSet, id);
          }

          --count;
        }

        UpdateTable();
      }
      else
      {
        MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Select_Type).Replace("$TYPE", Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Fixture)),
                    Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Info),
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
      }
    }
    #endregion ActionMenu_Delete_Click

    #region ActionMenu_Duplicate_Click
    /// <summary>
    /// Copies each selected fixture into a new row with its own key, a suffixed name and a fresh
    /// Created time.
    /// </summary>
    public override void ActionMenu_Duplicate_Click(object sender, EventArgs e)
    {
      if (ManagerDataGridView.SelectedRows.Count > 0)
      {
        DataView dv = new DataView(SQLServerConnection.Connection.MyDataSet.Tables[Fixtures.TableName]);
        // DataView.Find needs a sort on the searched column, so the view is sorted by the key.
        dv.Sort = Fixtures.PrimaryKey;
        int[] ids = new int[ManagerDataGridView.SelectedRows.Count];
        DataRow dr;

        // All selected keys are read before any row is added, so the loop below works from a fixed
        // list.
        for (int i = 0; i < ManagerDataGridView.SelectedRows.Count; ++i)
        {
          ids[i] = Convert.ToInt32(ManagerDataGridView.SelectedRows[i].Cells[Fixtures.PrimaryKey].Value);
        }

        foreach (int id in ids)
        {
          DataRowView drv = dv[dv.Find(id)];

          dr = SQLServerConnection.Connection.MyDataSet.Tables[Fixtures.TableName].NewRow();
          // Keeps the key the new row got from NewRow. Copying the ItemArray overwrites it with
          // the source key, and the next lines put it back.
          int existingID = Convert.ToInt32(dr[Fixtures.PrimaryKey].ToString());
          dr.ItemArray = drv.Row.ItemArray;
          dr[Fixtures.PrimaryKey] = existingID;
          // For example, "Vise" becomes "Vise_" followed by the localized Duplicate button text.
          dr["Name"] = drv["Name"].ToString() + "_" + ToolManager.Lang.Languages.GetString(Lang.Languages.StringTypes.BUTTONS, (int)Lang.Languages.Buttons.Duplicate); //Copy
          dr["Created"] = DateTime.Now;
          // A copy starts with no modification time even if the source had one.
          dr["Modified"] = DBNull.Value;

          SQLServerConnection.Connection.MyDataSet.Tables[Fixtures.TableName].Rows.Add(dr);

          DataRow junctionRow = SQLServerConnection.Connection.MyDataSet.Tables[FixturesFixtureFavorites.TableName].NewRow();
          // As in ActionMenu_Add_Click, each copy gets a junction row with favorite key 0.
          junctionRow[FixtureFavorites.PrimaryKey] = 0.ToString();
          junctionRow[Fixtures.PrimaryKey] = dr[Fixtures.PrimaryKey];
          SQLServerConnection.Connection.MyDataSet.Tables[FixturesFixtureFavorites.TableName].Rows.Add(junctionRow);
        }

        this.UpdateTable();
      }
      else
      {
        MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Select_Type).Replace("$TYPE", Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Fixture)),
                Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Info),
                System.Windows.Forms.MessageBoxButtons.OK,
                System.Windows.Forms.MessageBoxIcon.Information);
      }
    }
    #endregion ActionMenu_Duplicate_Click
    #endregion ActionMenuEvents

    #region GibbsMenuEvents
    #region GibbsMenu_Import_Click
    /// <summary>
    /// Works only with exactly one solid selected. It pre-fills a fixture row from that solid,
    /// captures a picture of it, and lets the user finish in the dialog.
    /// </summary>
    public override void GibbsMenu_Import_Click(object sender, EventArgs e)
    {
      //import fixture from selected solids
      if (Solid.IsSolidSelected() && ((Solid.NumberOfSolidsSelected()) == 1))
      {
        // Saves pending changes and rebinds before the new row is created.
        UpdateTable();
        ManagerDataGridView.DeactivateFilters();
        FixtureDialog fixtureDialog = new FixtureDialog();
        fixtureDialog.NewFixture = false;
        fixtureDialog.ImportedFixture = true;
        DataRow row = SQLServerConnection.Connection.MyDataSet.Tables[Fixtures.TableName].NewRow();
        fixtureDialog.Row = row;
        string scName = Solid.GetSelectedSolidName();

        row["Name"] = scName;
        // The file name is the solid name with an .x_t extension.
        row["File"] = scName + ".x_t";
        row["Notes"] = "";
        row["X-Offset"] = 0d;
        row["Y-Offset"] = 0d;
        row["Z-Offset"] = 0d;
        row["Picture"] = "";

        // Path.GetRandomFileName returns a name with a three-letter extension. Dropping the last
        // four characters removes it before .bmp is appended.
        string imgURL = Path.GetTempPath() + Path.GetRandomFileName();

        if (Path.HasExtension(imgURL))
        {
          imgURL = imgURL.Remove(imgURL.Length - 4) + ".bmp";
        }
        else
        {
          imgURL = imgURL + ".bmp";
        }

        // A return of 0 counts as success; otherwise the dialog gets no picture.
        if (Solid.SaveImageOfSelectedSolid(imgURL, 0) == 0)
        {
          fixtureDialog.ImportedPicture = imgURL;
        }
        else
        {
          fixtureDialog.ImportedPicture = "";
        }

        if (fixtureDialog.ShowDialog() == DialogResult.OK)
        {
          //timestamp first
          if (row["Created"].ToString() == "")
          {
            row["Created"] = DateTime.Now;
          }
          else
          {
            row["Modified"] = DateTime.Now;
          }

          SQLServerConnection.Connection.MyDataSet.Tables[Fixtures.TableName].Rows.Add(row);
          // InsertAll runs right after the fixture row is added, before its junction row is
          // created.
          SQLServerConnection.Connection.InsertAll();

          DataRow dataRow = SQLServerConnection.Connection.MyDataSet.Tables[FixturesFixtureFavorites.TableName].NewRow();

          dataRow[FixtureFavorites.PrimaryKey] = 0.ToString();
          dataRow[Fixtures.PrimaryKey] = row[Fixtures.PrimaryKey];

          SQLServerConnection.Connection.MyDataSet.Tables[FixturesFixtureFavorites.TableName].Rows.Add(dataRow);
          this.ManagerDataGridView_SelectionChanged(null, null);
          UpdateTable();
        }
      }
      else
      {
        MessageBox.Show("Please select only 1 solid.",
            Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Info),
            System.Windows.Forms.MessageBoxButtons.OK,
            System.Windows.Forms.MessageBoxIcon.Information);
      }
    }
    #endregion GibbsMenu_Import_Click

    #region GibbsMenu_Export_Click
    /// <summary>
    /// Imports the file of each selected fixture from the fixture folder as a solid named after the
    /// fixture. Each one is then translated by that fixture's stored offsets.
    /// </summary>
    public override void GibbsMenu_Export_Click(object sender, EventArgs e)
    {
      if (ManagerDataGridView.SelectedRows.Count > 0)
      {
        //import fixture to selected solids
        foreach (DataGridViewRow dataGridViewRow in ManagerDataGridView.SelectedRows)
        {
          string scName = dataGridViewRow.Cells["Name"].Value.ToString();
          Solid s = Solid.Import(ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.FixturePath) + "\\" + dataGridViewRow.Cells["File"].Value.ToString(), scName);

          if (s != null)
          {
            // A null or non-double offset cell becomes 0 through GetValueOrDefault.
            double x = (dataGridViewRow.Cells["X-Offset"].Value as double?).GetValueOrDefault();
            double y = (dataGridViewRow.Cells["Y-Offset"].Value as double?).GetValueOrDefault();
            double z = (dataGridViewRow.Cells["Z-Offset"].Value as double?).GetValueOrDefault();
            // Translate runs only when Import returned a solid.
            Solid.Translate(new Point3D(x, y, z));
          }
        }
      }
      else
      {
        MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Select_Type).Replace("$TYPE", Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Fixture)),
              Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Info),
              System.Windows.Forms.MessageBoxButtons.OK,
              System.Windows.Forms.MessageBoxIcon.Information);
      }
    }
    #endregion GibbsMenu_Export_Click
    #endregion GibbsMenuEvents

    #region PrintFunctions

    #region SetupPrinter
    /// <summary>
    /// Returns true only when both the row-selection dialog and the printer dialog are confirmed.
    /// Only then does it configure DataGridPrintDocument and build a new Printer for the grid.
    /// </summary>
    private bool SetupPrinter()
    {
      PrintDialog printDialog = new PrintDialog();
      printDialog.UseEXDialog = true;
      printDialog.AllowCurrentPage = false;
      printDialog.AllowPrintToFile = false;
      printDialog.AllowSelection = false;
      printDialog.AllowSomePages = false;
      printDialog.PrintToFile = false;
      printDialog.ShowHelp = false;
      printDialog.ShowNetwork = false;
      PrintSelectionDlg printSelectionDlg = new PrintSelectionDlg();

      bool printSelectedRows;

      DialogResult diagResult = printSelectionDlg.ShowDialog();

      // In the selection dialog, Yes means the selected rows and No means all rows. Any other
      // result cancels before the printer dialog appears.
      if (diagResult == DialogResult.Yes)
      {
        printSelectedRows = true;
      }
      else if (diagResult == DialogResult.No)
      {
        printSelectedRows = false;
      }
      else
      {
        return false;
      }

      if (printDialog.ShowDialog() == DialogResult.OK)
      {
        bool booLandscape = false;

        DataGridPrintDocument.DocumentName = "Fixture Report";
        DataGridPrintDocument.PrinterSettings = printDialog.PrinterSettings;
        DataGridPrintDocument.DefaultPageSettings = printDialog.PrinterSettings.DefaultPageSettings;
        // Margins are left, right, top and bottom in hundredths of an inch.
        DataGridPrintDocument.DefaultPageSettings.Margins = new Margins(60, 60, 20, 50);

        // printSelectedRows, taken from the selection dialog, decides whether only the selected
        // rows or all of them are printed.
        this.Printer = new DataGridViewPrinter(ManagerDataGridView, DataGridPrintDocument, false, true, Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Fixture), new Font("Tahoma", 18, FontStyle.Bold, GraphicsUnit.Point), Color.Black, LicenseFile.GetLicenseFile().Company, true, booLandscape, printSelectedRows);
        
        return true;
      }
      else
      {
        return false;
      }
    }
    #endregion SetupPrinter

    #region DataGridPrintDocument_PrintPage
    /// <summary>
    /// Each call draws one page. DrawDataGridView returns true while rows remain, and HasMorePages
    /// then makes the print document raise this event again.
    /// </summary>
    protected override void DataGridPrintDocument_PrintPage(object sender, PrintPageEventArgs e)
    {
      if (this.Printer.DrawDataGridView(e.Graphics) == true)
      {
        e.HasMorePages = true;
        return;
      }
      else
      {
        e.HasMorePages = false;
      }
    }
    #endregion DataGridPrintDocument_PrintPage
    #endregion PrintFunctions

    #region Events

    #region ManagerDataGridView_CellDoubleClick
    /// <summary>
    /// A double-click on the header row (index -1) is ignored. Otherwise the first selected row is
    /// edited in place through the dialog.
    /// </summary>
    protected override void ManagerDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      if (e.RowIndex < 0)
      {
        return;
      }

      if (ManagerDataGridView.SelectedRows.Count > 0)
      {
        // Saves the grid's column list for the fixture type before the dialog opens.
        base.ManagerDataGridView.SaveListAsXml(ColumnInfoManager.ColumnTypes.FIXTURE);

        DataRow dr = ((DataRowView)ManagerDataGridView.SelectedRows[0].DataBoundItem).Row;

        // The dialog gets the bound DataRow itself, so its edits land directly in the DataSet and
        // are written by UpdateTable.
        FixtureDialog fixtureDialog = new FixtureDialog() { Row = dr, NewFixture = false, ImportedFixture = false };
        
        if (fixtureDialog.ShowDialog() == DialogResult.OK)
        {
          this.ManagerDataGridView_SelectionChanged(null, null);
          UpdateTable();
        }
      }
      else
      {
        MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Select_Type).Replace("$TYPE", Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Fixture)),
                Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Info),
                System.Windows.Forms.MessageBoxButtons.OK,
                System.Windows.Forms.MessageBoxIcon.Information);
      }
    }
    #endregion ManagerDataGridView_CellDoubleClick
    #endregion Events

    #region Component Designer generated code

    #region Dispose
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion Dispose

    #region InitializeComponent
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        ((System.ComponentModel.ISupportInitialize)(this.ManagerDataGridView)).BeginInit();
        this.SuspendLayout();
        // 
        // TopPanel
        // 
        this.TopPanel.BackColor = System.Drawing.Color.MediumAquamarine;
        // 
        // TopPanel
        // 
        this.TopPanel.Text1 = "Fixture Management";
        this.TopPanel.Text2 = "Fixtures";
        // 
        // BottomPanel
        // 
        this.BottomPanel.BackColor = System.Drawing.Color.MediumAquamarine;
        // 
        // FixtureManagementControl
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Name = "FixtureManagementControl";
        this.Load += new System.EventHandler(this.FixtureManagementControl_Load);
        ((System.ComponentModel.ISupportInitialize)(this.ManagerDataGridView)).EndInit();
        this.ResumeLayout(false);

    }
    #endregion InitializeComponent

    #endregion Component Designer generated code
  }
  #endregion FixtureManagementControl Class
}
