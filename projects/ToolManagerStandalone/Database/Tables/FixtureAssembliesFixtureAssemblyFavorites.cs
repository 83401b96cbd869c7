/*
 * Holds the link rows that pair a fixture assembly favorite with a fixture assembly; each row is
 * just the two IDs, which together form the key. The adapter gets select, insert and delete
 * commands from this class, and the delete matches both IDs. The two static delete helpers mark
 * every link for one assembly or one favorite as deleted, and the parent tables call them before
 * deleting their own row. The two relation methods run once all three tables are filled. They join
 * this table to its parents and add computed columns that show the parents' values in each link
 * row.
 */
using System.Data;
using System.Data.SqlClient;
using NLog;

namespace ToolManager.Database.Tables
{
  public class FixtureAssembliesFixtureAssemblyFavorites : Table
  {
    public static string DBTableName = "dbo.FixtureAssembliesFixtureAssemblyFavorites";
    public static string TableName = "FixtureAssembliesFixtureAssemblyFavorites";

    public FixtureAssembliesFixtureAssemblyFavorites(DataSet objds, SqlConnection objcon)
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
        // Neither ID alone identifies a link row, so both are matched, using their Original values
        // so the row is found as it was loaded.
        SqlCommand objDeleteCommand = new SqlCommand("DELETE FROM " + DBTableName + " WHERE FixtureAssemblyFavoriteID = @FixtureAssemblyFavoriteID AND FixtureAssemblyID = @FixtureAssemblyID;", con);
        objDeleteCommand.Parameters.Add("@FixtureAssemblyFavoriteID", SqlDbType.Int, 0, "FixtureAssemblyFavoriteID").SourceVersion = DataRowVersion.Original;
        objDeleteCommand.Parameters.Add("@FixtureAssemblyID", SqlDbType.Int, 0, "FixtureAssemblyID").SourceVersion = DataRowVersion.Original;
        return objDeleteCommand;
      }
    }

    public override SqlCommand CreateInsertCommand
    {
      get
      {
        // No column list is given, so the values go in by position: the database table's first
        // column must be the favorite ID and its second the assembly ID.
        SqlCommand objInsertCommand = new SqlCommand("INSERT INTO " + DBTableName + " Values(@FixtureAssemblyFavoriteID,@FixtureAssemblyID)", con);
        objInsertCommand.Parameters.Add("@FixtureAssemblyFavoriteID", SqlDbType.VarChar, 256, "FixtureAssemblyFavoriteID");
        objInsertCommand.Parameters.Add("@FixtureAssemblyID", SqlDbType.VarChar, 256, "FixtureAssemblyID");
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

    public override string DBName
    {
      get { return DBTableName; }
    }

    public override string Name
    {
      get { return TableName; }
    }

    #endregion - sql select commands

    /// <summary>
    /// Deletes all relationship records that use the specified fixture assembly ID.
    /// </summary>
    /// <param name="ds">The DataSet containing the relationships.</param>
    /// <param name="id">The ID being deleted.</param>
    public static void DeleteByFixtureAssemblyID(DataSet ds, int id)
    {
      DataView objView = new DataView(ds.Tables[TableName]);
      objView.Sort = "FixtureAssemblyID";
      // With the sort on FixtureAssemblyID, FindRows returns every link for the ID. For links
      // (1,5), (2,5) and (3,7), id 5 yields the first two. An empty result leaves the table
      // untouched.
      DataRowView[] rows = objView.FindRows(id);
      if (rows.Length > 0)
      {
        int i = 0;
        // The array is captured before any deletion, so the loop walks a fixed list even though
        // deleted rows drop out of the view.
        do
        {
          rows[i].Delete();
          i++;
        } while (i < rows.Length);
      }
    }

    /// <summary>
    /// Deletes all relationship records that use the specified favorite group ID.
    /// </summary>
    /// <param name="ds">The DataSet containing the relationships.</param>
    /// <param name="id">The ID being deleted.</param>
    public static void DeleteByGroupID(DataSet ds, int id)
    {
      DataView objView = new DataView(ds.Tables[TableName]);
      // Same as DeleteByFixtureAssemblyID, but keyed on the favorite side, for use when a favorite
      // group is removed.
      objView.Sort = "FixtureAssemblyFavoriteID";
      DataRowView[] rows = objView.FindRows(id);
      if (rows.Length > 0)
      {
        int i = 0;
        do
        {
          rows[i].Delete();
          i++;
        } while (i < rows.Length);
      }
    }


    public override void FillDataSet(DataSet ds)
    {
      base.FillDataSet(ds);

      // The two-column key makes the DataTable reject the same assembly being linked to the same
      // favorite twice.
      ds.Tables[Name].PrimaryKey = new DataColumn[] { ds.Tables[Name].Columns["FixtureAssemblyFavoriteID"], ds.Tables[Name].Columns["FixtureAssemblyID"] };
    }

    public static string FixtureAssembliesFixtureAssemblyFavorites_FixtureAssemblies = "FK_FixtureAssembliesFixtureAssemblyFavorites_FixtureAssemblies";

    public static void FK_FixtureAssembliesFixtureAssemblyFavorites_FixtureAssemblies(DataSet ds)
    {
      DataColumn pc = ds.Tables[FixtureAssemblies.TableName].Columns["FixtureAssemblyID"];
      DataColumn cc = ds.Tables[TableName].Columns["FixtureAssemblyID"];

      // By default, the DataRelation constructor also adds a foreign key constraint with cascading
      // updates. Every link's FixtureAssemblyID must then exist in the assembly table, and a
      // parent key changing from a temporary -1 to its server value carries into the link rows.
      DataRelation r = new DataRelation(FixtureAssembliesFixtureAssemblyFavorites_FixtureAssemblies, pc, cc);
      ds.Relations.Add(r);

      // Each assembly column is copied in as an expression column read through the relation. The
      // key column is renamed FixtureAssembly because this table already has a FixtureAssemblyID
      // column, and the brackets cover names such as X-Offset.
      foreach (DataColumn dc in ds.Tables[FixtureAssemblies.TableName].Columns)
      {
        if (dc.ColumnName == "FixtureAssemblyID")
        {
          ds.Tables[TableName].Columns.Add("FixtureAssembly", dc.DataType, "Parent(" + FixtureAssembliesFixtureAssemblyFavorites_FixtureAssemblies + ")." + dc.ColumnName);
        }
        else
        {
          ds.Tables[TableName].Columns.Add(dc.ColumnName, dc.DataType, "Parent(" + FixtureAssembliesFixtureAssemblyFavorites_FixtureAssemblies + ").[" + dc.ColumnName + "]");
        }
      }
    }

    /// <summary>
    /// FK_FixtureAssembliesFixtureAssemblyFavorites_FixtureAssemblyFavorites represents the table-to-table Foreign Key Constraint
    /// This name MUST match the name in the Foreign Key Constraint!
    /// </summary>
    public static string FixtureAssembliesFixtureAssemblyFavorites_FixtureAssemblyFavorites = "FK_FixtureAssembliesFixtureAssemblyFavorites_FixtureAssemblyFavorites";
    /// <summary>
    /// Adds the FK_FixtureAssembliesFixtureAssemblyFavorites_FixtureAssemblyFavorites relation and the FavoriteName column.
    /// </summary>
    public static void FK_FixtureAssembliesFixtureAssemblyFavorites_FixtureAssemblyFavorites(DataSet ds)
    {
      // Both tables must already be in the DataSet, and this can run only once per DataSet because
      // the relation name cannot be added twice.
      DataColumn pc = ds.Tables[FixtureAssemblyFavorites.TableName].Columns["FixtureAssemblyFavoriteID"];
      DataColumn cc = ds.Tables[TableName].Columns["FixtureAssemblyFavoriteID"];

      DataRelation r = new DataRelation(FixtureAssembliesFixtureAssemblyFavorites_FixtureAssemblyFavorites, pc, cc);
      ds.Relations.Add(r);

      // Named FavoriteName so it does not clash with the Name column that the assembly relation
      // method copies in.
      ds.Tables[TableName].Columns.Add("FavoriteName", typeof(string), "Parent(" + FixtureAssembliesFixtureAssemblyFavorites_FixtureAssemblyFavorites + ").Name");
    }
  }
}
