/*
 * Maps the FixtureAssemblies database table onto a DataTable of the same short name through one
 * SqlDataAdapter. The constructor builds that adapter's commands from the property getters below.
 * FillDataSet loads the rows and then gives new local rows negative keys, which the insert command
 * later replaces with the identity the server assigns. DeleteByFixtureAssemblyID first calls the
 * delete helpers of the link table and of FixtureAssemblyList with the same ID, then marks the
 * assembly row deleted, so a later adapter update sends every DELETE together.
 */
using System.Data;
using System.Data.SqlClient;
using NLog;

namespace ToolManager.Database.Tables
{
  public class FixtureAssemblies : Table
  {
    public static string DBTableName = "dbo.FixtureAssemblies";
    public static string TableName = "FixtureAssemblies";
    public static string PrimaryKey = "FixtureAssemblyID";

    public FixtureAssemblies(DataSet objds, SqlConnection objcon)
    {
      da = new SqlDataAdapter();
      this.con = objcon;

      // Each getter builds a new SqlCommand on con, so the connection must be assigned before
      // these reads.
      if (CreateSelectCommand != null)
        da.SelectCommand = CreateSelectCommand;
      if (CreateUpdateCommand != null)
        da.UpdateCommand = CreateUpdateCommand;
      if (CreateInsertCommand != null)
        da.InsertCommand = CreateInsertCommand;
      if (CreateDeleteCommand != null)
        da.DeleteCommand = CreateDeleteCommand;
    }
    // Used to filter rows by FixtureAssemblyID
    public FixtureAssemblies(DataSet objds, SqlConnection objcon, string filter)
    {
      da = new SqlDataAdapter();
      this.con = objcon;

      // A non-empty filter narrows the SELECT by FixtureAssemblyID; the other three commands are
      // the same as in the unfiltered constructor.
      if (CreateSelectCommand != null)
        da.SelectCommand = CreateSelectCommandFilterd(filter);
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
        SqlCommand objDeleteCommand = new SqlCommand("DELETE FROM " + DBTableName + " WHERE FixtureAssemblyID = @ID;", con);
        // The key comes from the row's Original version, so the DELETE matches the row as it was
        // loaded even if its ID was edited locally.
        objDeleteCommand.Parameters.Add("@ID", SqlDbType.Int, 0, "FixtureAssemblyID").SourceVersion = DataRowVersion.Original;
        return objDeleteCommand;
      }
    }

    public override SqlCommand CreateInsertCommand
    {
      get
      {
        // The batch inserts the row and then stores the new identity in the output parameter.
        // UpdatedRowSource.Both copies that value into the row's FixtureAssemblyID, so a row
        // created locally as -1 comes back holding the server's value.
        SqlCommand objInsertCommand = new SqlCommand("INSERT INTO " + DBTableName + " (Name, Notes, Picture, [X-Offset], [Y-Offset], [Z-Offset], Modified) Values (@Name, @Notes, @Picture, @XOffset, @YOffset, @ZOffset, @Modified) SET @FixtureAssemblyID = SCOPE_IDENTITY()", con);
        objInsertCommand.Parameters.Add("@Name", SqlDbType.VarChar, 256, "Name");
        objInsertCommand.Parameters.Add("@Notes", SqlDbType.VarChar, 1024, "Notes");
        objInsertCommand.Parameters.Add("@Picture", SqlDbType.VarChar, 256, "Picture");
        objInsertCommand.Parameters.Add("@XOffset", SqlDbType.Float, 4, "X-Offset");
        objInsertCommand.Parameters.Add("@YOffset", SqlDbType.Float, 4, "Y-Offset");
        objInsertCommand.Parameters.Add("@ZOffset", SqlDbType.Float, 4, "Z-Offset");
        objInsertCommand.Parameters.Add("@Modified", SqlDbType.DateTime2, 7, "Modified");
        objInsertCommand.Parameters.Add("@FixtureAssemblyID", SqlDbType.Int, 4, "FixtureAssemblyID").Direction = ParameterDirection.Output;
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
        SqlCommand objUpdateCommand = new SqlCommand("UPDATE " + DBTableName + " SET Name = @Name, Notes = @Notes, Picture = @Picture, [X-Offset] = @XOffset, [Y-Offset] = @YOffset, [Z-Offset] = @ZOffset, Created = @Created, Modified = @Modified WHERE FixtureAssemblyID = @FixtureAssemblyID;", con);
        objUpdateCommand.Parameters.Add("@Name", SqlDbType.VarChar, 256, "Name");
        objUpdateCommand.Parameters.Add("@Notes", SqlDbType.VarChar, 1024, "Notes");
        objUpdateCommand.Parameters.Add("@Picture", SqlDbType.VarChar, 256, "Picture");
        objUpdateCommand.Parameters.Add("@XOffset", SqlDbType.Float, 4, "X-Offset");
        objUpdateCommand.Parameters.Add("@YOffset", SqlDbType.Float, 4, "Y-Offset");
        objUpdateCommand.Parameters.Add("@ZOffset", SqlDbType.Float, 4, "Z-Offset");
        objUpdateCommand.Parameters.Add("@Created", SqlDbType.DateTime2, 7, "Created");
        objUpdateCommand.Parameters.Add("@Modified", SqlDbType.DateTime2, 7, "Modified");
        objUpdateCommand.Parameters.Add("@FixtureAssemblyID", SqlDbType.Int, 0, "FixtureAssemblyID").SourceVersion = DataRowVersion.Original;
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

    public SqlCommand CreateSelectCommandFilterd(string filter)
    {
      if (filter != "")
      {
        // The filter follows the column name directly, so it must start with a comparison: "= 12"
        // gives WHERE FixtureAssemblyID = 12, and "IN (3,4)" selects two rows.
        return new SqlCommand("SELECT * FROM " + DBTableName + " WHERE FixtureAssemblyID " + filter + ";", con);
      }

      // An empty filter falls back to selecting the whole table.
      return CreateSelectCommand;
    }

    public static void DeleteByFixtureAssemblyID(DataSet ds, int id)
    {
      // The link-table helper runs before the assembly row is deleted, so no link row in the
      // DataSet still holds this ID by then.
      FixtureAssembliesFixtureAssemblyFavorites.DeleteByFixtureAssemblyID(ds, id);
      FixtureAssemblyList.DeleteByFixtureAssemblyID(ds, id);

      DataView objView = new DataView(ds.Tables[TableName]);
      objView.Sort = "FixtureAssemblyID";
      // Find relies on the sort set just above and returns -1 when no row has the ID; the indexer
      // then throws, so the ID must be present. A row that was never saved is removed outright,
      // while a loaded row is only marked Deleted until the adapter sends it.
      int pos = objView.Find(id);
      objView[pos].Delete();
    }

    public override void FillDataSet(DataSet ds)
    {
      base.FillDataSet(ds);

      DataColumn pkcolumn = ds.Tables[Name].Columns["FixtureAssemblyID"];
      // Unsaved rows are numbered -1, -2, -3 and so on, which gives each one a distinct key until
      // the insert swaps in the server value.
      pkcolumn.AutoIncrement = true;
      pkcolumn.AutoIncrementSeed = -1;
      pkcolumn.AutoIncrementStep = -1;
      // With the primary key set, the DataTable rejects a second row with the same ID.
      ds.Tables[Name].PrimaryKey = new DataColumn[] { pkcolumn };
    }
  }
}
