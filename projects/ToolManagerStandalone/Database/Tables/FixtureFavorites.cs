/*
 * Maps the table of named fixture favorite groups, each row an ID and a name, onto a DataTable
 * through one SqlDataAdapter. Inserts return the server identity into the row, and updates and
 * deletes match the ID as it was originally loaded. FillDataSet sets the primary key and gives
 * unsaved rows negative IDs.
 */
using System.Data;
using System.Data.SqlClient;
using NLog;

namespace ToolManager.Database.Tables
{
  public class FixtureFavorites : Table
  {
    public static string DBTableName = "dbo.FixtureFavorites";
    public static string TableName = "FixtureFavorites";
    public static string PrimaryKey = "FixtureFavoriteID";

    public FixtureFavorites(DataSet objds, SqlConnection objcon)
    {
      da = new SqlDataAdapter();
      this.con = objcon;

      if (CreateSelectCommand != null)
        da.SelectCommand = CreateSelectCommand;
      if (CreateUpdateCommand != null)
        da.UpdateCommand = CreateUpdateCommand;
      if (CreateInsertCommand != null)
        da.InsertCommand = CreateInsertCommand;
      if (CreateDeleteCommand != null)
        da.DeleteCommand = CreateDeleteCommand;
    }

    #region - sql select commands

    public override SqlCommand CreateDeleteCommand
    {
      get
      {
        // The ID parameter reads the row's Original version, so the right row is deleted even
        // after local edits to its key.
        SqlCommand objDeleteCommand = new SqlCommand("DELETE FROM " + DBTableName + " WHERE FixtureFavoriteID = @ID;", con);
        objDeleteCommand.Parameters.Add("@ID", SqlDbType.Int, 0, "FixtureFavoriteID").SourceVersion = DataRowVersion.Original;
        return objDeleteCommand;
      }
    }

    public override SqlCommand CreateInsertCommand
    {
      get
      {
        // After the insert, SCOPE_IDENTITY fills the output parameter, and UpdatedRowSource.Both
        // writes it into FixtureFavoriteID, replacing the negative local key.
        SqlCommand objInsertCommand = new SqlCommand("INSERT INTO " + DBTableName + " Values(@Name) SET @FixtureFavoriteID = SCOPE_IDENTITY()", con);
        objInsertCommand.Parameters.Add("@Name", SqlDbType.VarChar, 256, "Name");
        objInsertCommand.Parameters.Add("@FixtureFavoriteID", SqlDbType.Int, 0, "FixtureFavoriteID").Direction = ParameterDirection.Output;
        objInsertCommand.CommandType = CommandType.Text;
        objInsertCommand.UpdatedRowSource = UpdateRowSource.Both;
        return objInsertCommand;
      }
    }

    public override SqlCommand CreateSelectCommand
    {
      get
      {
        return new SqlCommand("SELECT * FROM " + DBTableName + ";", con);
      }
    }

    public override SqlCommand CreateUpdateCommand
    {
      get
      {
        // Only the name is editable; the WHERE clause uses the ID as loaded.
        SqlCommand objUpdateCommand = new SqlCommand("UPDATE " + DBTableName + " SET Name = @Name WHERE FixtureFavoriteID = @ID;", con);
        objUpdateCommand.Parameters.Add("@Name", SqlDbType.VarChar, 256, "Name");
        objUpdateCommand.Parameters.Add("@ID", SqlDbType.Int, 0, "FixtureFavoriteID").SourceVersion = DataRowVersion.Original;
        return objUpdateCommand;
      }
    }

    public override string DBName
    {
      get { return DBTableName; }
    }

    public override string Name
    {
      get { return TableName; }
    }
    #endregion


    public override void FillDataSet(DataSet ds)
    {
      base.FillDataSet(ds);
      DataColumn pkcolumn = ds.Tables[Name].Columns["FixtureFavoriteID"];
      // A seed and step of -1 give unsaved rows -1, -2, -3 and so on, distinct from each other
      // until the insert swaps in the server value. The primary key set below then makes the table
      // reject duplicate IDs.
      pkcolumn.AutoIncrement = true;
      pkcolumn.AutoIncrementSeed = -1;
      pkcolumn.AutoIncrementStep = -1;
      ds.Tables[Name].PrimaryKey = new DataColumn[] { pkcolumn };
    }
  }
}
