/*
 * Defines two tables on the shared Table base: Stocks, with an identity key StockID and a
 * StockName, and StocksTools, which links StockID to ToolID with a Quantity. Each constructor
 * stores the connection and then wires a new SqlDataAdapter with the commands from the overriding
 * properties; each property creates a new SqlCommand on every read. Update and delete commands
 * match rows by the original key values, so a row whose key was edited in memory still finds its
 * stored row.
 */
using System.Data.SqlClient;
using System.Data;

namespace tmSQL
{
  public class Stocks : ToolManager.Database.Tables.Table
  {
    /// <summary>
    /// DBTableName goes into the SQL text, while TableName is what Name returns. The fields are
    /// static and writable, so they are shared by all instances.
    /// </summary>
    public static string DBTableName = "dbo.Stocks";
    public static string TableName   = "Stocks";
    public static string PrimaryKey  = "StockID";

    public override string DBName
    {
      get { return Stocks.DBTableName; }
    }

    public override string Name
    {
      get { return Stocks.TableName; }
    }

    /// <summary>
    /// con has to be set before the command properties are read, because each one builds its
    /// command on this.con. AddWithKey lets Fill bring over the key schema.
    /// </summary>
    public Stocks(DataSet objds, SqlConnection objcon)
    {
      da = new SqlDataAdapter();
      con = objcon;
      if (this.CreateSelectCommand != null)
        da.SelectCommand = this.CreateSelectCommand;
      if (this.CreateUpdateCommand != null)
        da.UpdateCommand = this.CreateUpdateCommand;
      if (this.CreateInsertCommand != null)
        da.InsertCommand = this.CreateInsertCommand;
      if (this.CreateDeleteCommand != null)
        da.DeleteCommand = this.CreateDeleteCommand;
      da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
    }

    public override SqlCommand CreateSelectCommand
    {
      get
      {
        string cmd = "SELECT " + PrimaryKey + ", StockName FROM " + DBTableName;
        return new SqlCommand(cmd, this.con);
      }
    }

    public override SqlCommand CreateInsertCommand
    {
      get
      {
        // Only StockName is sent. SCOPE_IDENTITY returns the new key, and FirstReturnedRecord
        // writes it back into the DataRow's StockID during Update.
        string cmd = "INSERT INTO " + DBTableName + " (StockName) " + "VALUES (@StockName); " + "SELECT SCOPE_IDENTITY() AS " + PrimaryKey + ";";

        SqlCommand insertCommand = new SqlCommand(cmd, this.con);
        insertCommand.Parameters.Add("@StockName", System.Data.SqlDbType.VarChar, 100, "StockName");
        insertCommand.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;

        return insertCommand;
      }
    }
    public override SqlCommand CreateUpdateCommand
    {
      get
      {
        string cmd = "UPDATE " + DBTableName + " SET StockName = @StockName WHERE " + PrimaryKey + " = @" + PrimaryKey;

        SqlCommand updateCommand = new SqlCommand(cmd, this.con);
        updateCommand.Parameters.Add("@StockName", System.Data.SqlDbType.VarChar, 100, "StockName");

        SqlParameter parameter = updateCommand.Parameters.Add("@" + PrimaryKey, System.Data.SqlDbType.Int, 0, PrimaryKey);
        // The WHERE clause uses the key as it was loaded, not an edited value.
        parameter.SourceVersion = DataRowVersion.Original;

        return updateCommand;
      }
    }
    public override SqlCommand CreateDeleteCommand
    {
      get
      {
        string cmd = "DELETE FROM " + DBTableName + " WHERE " + PrimaryKey + " = @" + PrimaryKey;

        SqlCommand deleteCommand = new SqlCommand(cmd, this.con);
        SqlParameter parameter = deleteCommand.Parameters.Add("@" + PrimaryKey, System.Data.SqlDbType.Int, 0, PrimaryKey);
        parameter.SourceVersion = DataRowVersion.Original;

        return deleteCommand;
      }
    }
    public override void FillDataSet(DataSet ds)
    {
      //fill the dataset
      base.FillDataSet(ds);
      //Set the primary key(s)
      DataColumn pkCol = ds.Tables[this.Name].Columns[PrimaryKey];
      // The filled table has to be in ds under Name, because the key column is looked up there
      // after the base fill.
      ds.Tables[this.Name].PrimaryKey = new DataColumn[] { pkCol };
    }
  }

  public class StocksTools : ToolManager.Database.Tables.Table
  {
    public static string DBTableName = "dbo.StocksTools";
    public static string TableName = "StocksTools";
    public static string PrimaryKey1 = "StockID";
    public static string PrimaryKey2 = "ToolID";

    public override string DBName
    {
      get { return DBTableName; }
    }

    public override string Name
    {
      get { return TableName; }
    }

    /// <summary>
    /// Unlike Stocks, no MissingSchemaAction is set here.
    /// </summary>
    public StocksTools(DataSet objds, SqlConnection objcon)
    {
      da = new SqlDataAdapter();
      con = objcon;
      if (this.CreateSelectCommand != null)
        da.SelectCommand = this.CreateSelectCommand;
      if (this.CreateUpdateCommand != null)
        da.UpdateCommand = this.CreateUpdateCommand;
      if (this.CreateInsertCommand != null)
        da.InsertCommand = this.CreateInsertCommand;
      if (this.CreateDeleteCommand != null)
        da.DeleteCommand = this.CreateDeleteCommand;
    }

    public override SqlCommand CreateSelectCommand
    {
      get
      {
        string cmd = "SELECT " + PrimaryKey1 + ", " + PrimaryKey2 + ", Quantity FROM " + DBTableName;
        return new SqlCommand(cmd, this.con);

      }
    }

    public override SqlCommand CreateInsertCommand
    {
      get
      {
        string cmd = "INSERT INTO " + DBName + " (StockID, ToolID, Quantity) " +
                     "VALUES (@StockID, @ToolID, @Quantity)";

        SqlCommand insertCommand = new SqlCommand(cmd, this.con);

        insertCommand.Parameters.Add("@StockID", SqlDbType.Int, 0, "StockID");
        insertCommand.Parameters.Add("@ToolID", SqlDbType.Int, 0, "ToolID");
        insertCommand.Parameters.Add("@Quantity", SqlDbType.Int, 0, "Quantity");

        return insertCommand;
      }
    }
    public override SqlCommand CreateUpdateCommand
    {
      get
      {
        // SET changes only Quantity and StockID, and the WHERE clause uses the original pair, so a
        // row can move to another stock. Example: a row (3, 12) changed to stock 4 runs SET
        // StockID = 4 WHERE StockID = 3 AND ToolID = 12.
        string cmd = "UPDATE " + DBName + " SET Quantity = @Quantity, StockID = @StockID" +
                     " WHERE StockID = @OriginalStockID AND ToolID = @OriginalToolID";

        SqlCommand updateCommand = new SqlCommand(cmd, this.con);

        updateCommand.Parameters.Add("@Quantity", SqlDbType.Int, 0, "Quantity");
        updateCommand.Parameters.Add("@StockID", SqlDbType.Int, 0, "StockID");
        updateCommand.Parameters.Add("@OriginalStockID", SqlDbType.Int, 0, "StockID").SourceVersion = DataRowVersion.Original;
        updateCommand.Parameters.Add("@OriginalToolID", SqlDbType.Int, 0, "ToolID").SourceVersion = DataRowVersion.Original;

        return updateCommand;
      }
    }
    public override SqlCommand CreateDeleteCommand
    {
      get
      {
        // The row is found by its original StockID and ToolID pair.
        string cmd = "DELETE FROM " + DBName + " WHERE StockID = @StockID AND ToolID = @ToolID";
        SqlCommand deleteCommand = new SqlCommand(cmd, this.con);

        deleteCommand.Parameters.Add("@StockID", SqlDbType.Int, 0, "StockID").SourceVersion = DataRowVersion.Original;
        deleteCommand.Parameters.Add("@ToolID", SqlDbType.Int, 0, "ToolID").SourceVersion = DataRowVersion.Original;

        return deleteCommand;
      }
    }
  }
}
