/*
 * Maps the Fixtures table onto a DataTable of the same name through one SqlDataAdapter; each row
 * holds a name, notes, a picture, a file and three offsets. The commands bind each DataTable
 * column to a parameter by name. Keys are taken from the Original row version, and new IDs come
 * back from the server into the row. DeleteByFixtureID calls the delete helpers of
 * FixturesFixtureFavorites and FixtureAssemblyList before deleting the fixture row. FillDataSet
 * sets the key and the negative autonumbering after the rows are loaded.
 */
using System.Data;
using System.Data.SqlClient;
using NLog;

namespace ToolManager.Database.Tables
{
  public class Fixtures : Table
  {
    public static string DBTableName = "dbo.Fixtures";
    public static string TableName = "Fixtures";
    public static string PrimaryKey = "FixtureID";

    public Fixtures(DataSet objds, SqlConnection objcon)
    {
      da = new SqlDataAdapter();
      // The connection must be set before the getters below run, since each one builds a new
      // SqlCommand on con.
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
        SqlCommand objDeleteCommand = new SqlCommand("DELETE FROM " + DBTableName + " WHERE FixtureID = @ID;", con);
        objDeleteCommand.Parameters.Add("@ID", SqlDbType.Int, 0, "FixtureID").SourceVersion = DataRowVersion.Original;
        return objDeleteCommand;
      }
    }

    public override SqlCommand CreateInsertCommand
    {
      get
      {
        // Brackets are needed around File and the hyphenated offset names. The identity from
        // SCOPE_IDENTITY comes back through @FixtureID and is copied into the row because of
        // UpdatedRowSource.Both.
        SqlCommand objInsertCommand = new SqlCommand("INSERT INTO " + DBTableName + " (Name, Notes, Picture, [File],[X-Offset],[Y-Offset],[Z-Offset], Modified) Values (@Name, @Notes, @Picture, @File, @XOffset, @YOffset, @ZOffset, @Modified) SET @FixtureID = SCOPE_IDENTITY()", con);
        objInsertCommand.Parameters.Add("@Name", SqlDbType.VarChar, 256, "Name");
        objInsertCommand.Parameters.Add("@Notes", SqlDbType.VarChar, 1024, "Notes");
        objInsertCommand.Parameters.Add("@Picture", SqlDbType.VarChar, 256, "Picture");
        objInsertCommand.Parameters.Add("@File", SqlDbType.VarChar, 256, "File");
        objInsertCommand.Parameters.Add("@XOffset", SqlDbType.Float, 8, "X-Offset");
        objInsertCommand.Parameters.Add("@YOffset", SqlDbType.Float, 8, "Y-Offset");
        objInsertCommand.Parameters.Add("@ZOffset", SqlDbType.Float, 8, "Z-Offset");
        objInsertCommand.Parameters.Add("@Modified", SqlDbType.DateTime2, 7, "Modified");
        objInsertCommand.Parameters.Add("@FixtureID", SqlDbType.Int, 4, "FixtureID").Direction = ParameterDirection.Output;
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
        // Every editable column is rewritten. The WHERE clause uses the FixtureID the row had when
        // loaded, bound from its Original version below.
        SqlCommand objUpdateCommand = new SqlCommand("UPDATE " + DBTableName + " SET Name = @Name, Notes = @Notes, Picture = @Picture, [File] = @File, [X-Offset] = @XOffset, [Y-Offset] = @YOffset, [Z-Offset] = @ZOffset, Modified = @Modified WHERE FixtureID = @FixtureID;", con);
        objUpdateCommand.Parameters.Add("@Name", SqlDbType.VarChar, 256, "Name");
        objUpdateCommand.Parameters.Add("@Notes", SqlDbType.VarChar, 1024, "Notes");
        objUpdateCommand.Parameters.Add("@Picture", SqlDbType.VarChar, 256, "Picture");
        objUpdateCommand.Parameters.Add("@File", SqlDbType.VarChar, 256, "File");
        objUpdateCommand.Parameters.Add("@XOffset", SqlDbType.Float, 8, "X-Offset");
        objUpdateCommand.Parameters.Add("@YOffset", SqlDbType.Float, 8, "Y-Offset");
        objUpdateCommand.Parameters.Add("@ZOffset", SqlDbType.Float, 8, "Z-Offset");
        objUpdateCommand.Parameters.Add("@Modified", SqlDbType.DateTime2, 7, "Modified");
        objUpdateCommand.Parameters.Add("@FixtureID", SqlDbType.Int, 0, "FixtureID").SourceVersion = DataRowVersion.Original;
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

    public static void DeleteByFixtureID(DataSet ds, int id)
    {
      // The link helpers run first, so no favorite link in the DataSet still refers to the fixture
      // when the fixture row is deleted.
      FixturesFixtureFavorites.DeleteByFixtureID(ds, id);
      FixtureAssemblyList.DeleteByFixtureID(ds, id);

      DataView objView = new DataView(ds.Tables[TableName]);
      objView.Sort = "FixtureID";
      // Find returns -1 when no row has the ID, and the indexer then throws, so the ID must be
      // present. An unsaved row is removed outright, while a loaded one is marked Deleted for the
      // adapter.
      int pos = objView.Find(id);
      objView[pos].Delete();
    }

    public override void FillDataSet(DataSet ds)
    {
      base.FillDataSet(ds);

      DataColumn pkcolumn = ds.Tables[Name].Columns["FixtureID"];
      // Unsaved fixtures get -1, -2, -3 and so on, which the insert's identity later replaces.
      pkcolumn.AutoIncrement = true;
      pkcolumn.AutoIncrementSeed = -1;
      pkcolumn.AutoIncrementStep = -1;
      ds.Tables[Name].PrimaryKey = new DataColumn[] { pkcolumn };
    }
  }
}
