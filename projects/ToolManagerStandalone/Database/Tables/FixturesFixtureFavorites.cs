/*
 * Stores the links between fixtures and fixture favorite groups; each row is a favorite ID and a
 * fixture ID, which together form the key. The adapter inserts and deletes link rows, and deletes
 * match on both IDs. DeleteByFixtureID and DeleteByFavoriteID mark every link for one side as
 * deleted. The two relation methods run after all three tables are filled; they join the links to
 * their parents and add columns that show the parents' values.
 */
using System.Data;
using System.Data.SqlClient;
using NLog;

namespace ToolManager.Database.Tables
{
  public class FixturesFixtureFavorites : Table
  {
    public static string DBTableName = "dbo.FixturesFixtureFavorites";
    public static string TableName = "FixturesFixtureFavorites";

    public FixturesFixtureFavorites(DataSet objds, SqlConnection objcon)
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
        // Neither ID alone identifies a link, so both are matched, using their Original values.
        SqlCommand objDeleteCommand = new SqlCommand("DELETE FROM " + DBTableName + " WHERE FixtureFavoriteID = @FavID AND FixtureID = @FixtureID;", con);
        objDeleteCommand.Parameters.Add("@FavID", SqlDbType.Int, 0, "FixtureFavoriteID").SourceVersion = DataRowVersion.Original;
        objDeleteCommand.Parameters.Add("@FixtureID", SqlDbType.Int, 0, "FixtureID").SourceVersion = DataRowVersion.Original;
        return objDeleteCommand;
      }
    }

    public override SqlCommand CreateInsertCommand
    {
      get
      {
        // The values are positional, so the database table must list the favorite ID before the
        // fixture ID.
        SqlCommand objInsertCommand = new SqlCommand("INSERT INTO " + DBTableName + " Values(@FavID,@FixtureID)", con);
        objInsertCommand.Parameters.Add("@FavID", SqlDbType.VarChar, 256, "FixtureFavoriteID");
        objInsertCommand.Parameters.Add("@FixtureID", SqlDbType.VarChar, 256, "FixtureID");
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
    /// Deletes all relationship records that use the specified fixture ID.
    /// </summary>
    /// <param name="ds">The DataSet containing the relationships.</param>
    /// <param name="id">The ID being deleted.</param>
    public static void DeleteByFixtureID(DataSet ds, int id)
    {
      DataView objView = new DataView(ds.Tables[TableName]);
      objView.Sort = "FixtureID";
      // With the sort on FixtureID, FindRows returns every link for the fixture. For links (1,8),
      // (4,8) and (2,9), id 8 yields two rows; both are marked deleted, and a later adapter update
      // sends two DELETE statements.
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

    /// <summary>
    /// Deletes all relationship records that use the specified favorite ID.
    /// </summary>
    /// <param name="ds">The DataSet containing the relationships.</param>
    /// <param name="id">The ID being deleted.</param>
    public static void DeleteByFavoriteID(DataSet ds, int id)
    {
      DataView objView = new DataView(ds.Tables[TableName]);
      objView.Sort = "FixtureFavoriteID";
      // No match gives an empty array, and nothing is deleted.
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

      // The two-column key rejects linking the same fixture to the same favorite twice.
      ds.Tables[Name].PrimaryKey = new DataColumn[] { ds.Tables[Name].Columns["FixtureFavoriteID"], ds.Tables[Name].Columns["FixtureID"] };
    }

    /// <summary>
    /// FK_FixturesFixtureFavorites_Fixtures represents the table-to-table Foreign Key Constraint
    /// This name MUST match the name in the Foreign Key Constraint!
    /// </summary>
    public static string FixturesFixtureFavorites_Fixtures = "FK_FixturesFixtureFavorites_Fixtures";

    public static void FK_FixturesFixtureFavorites_Fixtures(DataSet ds)
    {
      DataColumn pc = ds.Tables[Fixtures.TableName].Columns["FixtureID"];
      // Both tables must already be filled, and the relation name can be added only once per
      // DataSet.
      DataColumn cc = ds.Tables[TableName].Columns["FixtureID"];

      // By default, this also adds a foreign key constraint with cascading updates. When a
      // parent's temporary negative FixtureID is replaced by the server value, the link rows
      // follow.
      DataRelation r = new DataRelation(FixturesFixtureFavorites_Fixtures, pc, cc);
      ds.Relations.Add(r);

      // Each fixture column becomes a computed column here. FixtureID is renamed Fixture because
      // this table already has that column, and the brackets cover File and the hyphenated
      // offsets.
      foreach (DataColumn dc in ds.Tables[Fixtures.TableName].Columns)
      {
        if (dc.ColumnName == "FixtureID")
        {
          ds.Tables[TableName].Columns.Add("Fixture", dc.DataType, "Parent(" + FixturesFixtureFavorites_Fixtures + ")." + dc.ColumnName);
        }
        else
        {
          ds.Tables[TableName].Columns.Add(dc.ColumnName, dc.DataType, "Parent(" + FixturesFixtureFavorites_Fixtures + ").[" + dc.ColumnName + "]");
        }
      }
    }

    /// <summary>
    /// FK_FixturesFixtureFavorites_FixtureFavorites represents the table-to-table Foreign Key Constraint
    /// This name MUST match the name in the Foreign Key Constraint!
    /// </summary>
    public static string FixturesFixtureFavorites_FixtureFavorites = "FK_FixturesFixtureFavorites_FixtureFavorites";

    public static void FK_FixturesFixtureFavorites_FixtureFavorites(DataSet ds)
    {
      DataColumn pc = ds.Tables[FixtureFavorites.TableName].Columns["FixtureFavoriteID"];
      DataColumn cc = ds.Tables[TableName].Columns["FixtureFavoriteID"];

      DataRelation r = new DataRelation(FixturesFixtureFavorites_FixtureFavorites, pc, cc);
      ds.Relations.Add(r);

      // Named FavoriteName so it does not clash with the Name column copied from the fixture
      // table.
      ds.Tables[TableName].Columns.Add("FavoriteName", typeof(string), "Parent(" + FixturesFixtureFavorites_FixtureFavorites + ").Name");
    }
  }
}
