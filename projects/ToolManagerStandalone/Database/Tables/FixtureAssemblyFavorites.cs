/*
 * Maps the table of named favorite groups for fixture assemblies, whose rows carry an ID and a
 * name. Insert and update write only the name. FillDataSet gives unsaved rows negative IDs, which
 * the insert replaces with the database identity through its output parameter. DeleteByGroupID
 * marks a group's links to assemblies deleted before deleting the group row, so both go out in the
 * next adapter update.
 */
using System.Data;
using System.Data.SqlClient;
using NLog;

namespace ToolManager.Database.Tables
{
  public class FixtureAssemblyFavorites : Table
  {
    public static string DBTableName = "dbo.FixtureAssemblyFavorites";
    public static string TableName = "FixtureAssemblyFavorites";
    public static string PrimaryKey = "FixtureAssemblyFavoriteID";

    public FixtureAssemblyFavorites(DataSet objds, SqlConnection objcon)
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

    public override SqlCommand CreateDeleteCommand
    {
      get
      {
        // Keyed on the Original ID so the row is matched as it was loaded.
        SqlCommand objDeleteCommand = new SqlCommand("DELETE FROM " + DBTableName + " WHERE FixtureAssemblyFavoriteID = @ID;", con);
        objDeleteCommand.Parameters.Add("@ID", SqlDbType.Int, 0, "FixtureAssemblyFavoriteID").SourceVersion = DataRowVersion.Original;
        return objDeleteCommand;
      }
    }

    public override SqlCommand CreateInsertCommand
    {
      get
      {
        // The positional VALUES list means Name must be the only column the database expects
        // besides the identity. SCOPE_IDENTITY then flows through the output parameter into the
        // row because of UpdatedRowSource.Both.
        SqlCommand objInsertCommand = new SqlCommand("INSERT INTO " + DBTableName + " Values(@Name) SET @FixtureAssemblyFavoriteID = SCOPE_IDENTITY()", con);
        objInsertCommand.Parameters.Add("@Name", SqlDbType.VarChar, 256, "Name");
        objInsertCommand.Parameters.Add("@FixtureAssemblyFavoriteID", SqlDbType.Int, 0, "FixtureAssemblyFavoriteID").Direction = ParameterDirection.Output;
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
        SqlCommand objUpdateCommand = new SqlCommand("UPDATE " + DBTableName + " SET Name = @Name WHERE FixtureAssemblyFavoriteID = @ID;", con);
        objUpdateCommand.Parameters.Add("@Name", SqlDbType.VarChar, 256, "Name");
        objUpdateCommand.Parameters.Add("@ID", SqlDbType.Int, 0, "FixtureAssemblyFavoriteID").SourceVersion = DataRowVersion.Original;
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

    public static void DeleteByGroupID(DataSet ds, int id)
    {
      // Links that point at the group are removed first, then the group row. The ID must exist,
      // since Find returns -1 otherwise and the indexer throws.
      FixtureAssembliesFixtureAssemblyFavorites.DeleteByGroupID(ds, id);

      DataView objView = new DataView(ds.Tables[TableName]);
      objView.Sort = "FixtureAssemblyFavoriteID";
      int pos = objView.Find(id);
      objView[pos].Delete();
    }

    public override void FillDataSet(DataSet ds)
    {
      base.FillDataSet(ds);
      DataColumn pkcolumn = ds.Tables[Name].Columns["FixtureAssemblyFavoriteID"];
      // Unsaved groups are numbered -1, -2, -3 and so on, so each has a distinct key before the
      // server assigns one.
      pkcolumn.AutoIncrement = true;
      pkcolumn.AutoIncrementSeed = -1;
      pkcolumn.AutoIncrementStep = -1;
      ds.Tables[Name].PrimaryKey = new DataColumn[] { pkcolumn };
    }
  }
}
