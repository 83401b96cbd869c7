/*
 * Keeps the tool favorite rows, each an id and a name, in a DataSet and saves their changes to SQL
 * Server through one SqlDataAdapter with all four commands. FillDataSet loads the rows and makes
 * new rows take negative temporary ids. DeleteByGroupID first calls
 * ToolsToolFavorites.DeleteByGroupID with the same id and then marks the favorite row deleted, and
 * the database changes only when the adapter next runs its update.
 */
using System.Data;
using System.Data.SqlClient;

namespace ToolManager.Database.Tables
{
    public class ToolFavorites : Table
    {
        public static string DBTableName = "dbo.ToolFavorites";
        public static string TableName = "ToolFavorites";
        public static string PrimaryKey = "ToolFavoriteID";


        /// <summary>
        /// Constructor
        /// </summary>
        public ToolFavorites(DataSet objds, SqlConnection objcon)
        {
            da = new SqlDataAdapter();

            con = objcon;

            // Each getter builds a new command, and one that returns null is not assigned to the
            // adapter.
            if (CreateSelectCommand != null) da.SelectCommand = CreateSelectCommand;
            if (CreateUpdateCommand != null) da.UpdateCommand = CreateUpdateCommand;
            if (CreateInsertCommand != null) da.InsertCommand = CreateInsertCommand;
            if (CreateDeleteCommand != null) da.DeleteCommand = CreateDeleteCommand;
            
        }

        public override SqlCommand CreateDeleteCommand
        {
            get
            {
                var cmd = new SqlCommand("DELETE FROM " + DBTableName +
                                         " WHERE ToolFavoriteID = @ToolFavoriteID;", con);
                // The original id is bound, so the delete finds the stored row even if the key was
                // changed in memory.
                cmd.Parameters.Add("@ToolFavoriteID", SqlDbType.Int, 0, "ToolFavoriteID").SourceVersion =
                    DataRowVersion.Original;
                return cmd;
            }
        }

        public override SqlCommand CreateInsertCommand
        {
            get
            {
                var cmd = new SqlCommand("INSERT INTO " + DBTableName + " Values(@Name) " +
                                         "SET @ToolFavoriteID = SCOPE_IDENTITY()", con)
                    {CommandType = CommandType.Text};
                // Name is sent as VarChar up to 256 characters, taken from the row's Name column.
                cmd.Parameters.Add("@Name", SqlDbType.VarChar, 256, "Name");
                cmd.Parameters.Add("@ToolFavoriteID", SqlDbType.Int, 0, "ToolFavoriteID").Direction =
                    ParameterDirection.Output;
                // Both writes the output @ToolFavoriteID into the row after the insert, replacing
                // its negative temporary key with the identity.
                cmd.UpdatedRowSource = UpdateRowSource.Both;
                return cmd;
            }
        }

        public override SqlCommand CreateSelectCommand =>
            new SqlCommand("SELECT ToolFavoriteID, Name FROM " + DBTableName + ";", con);

        public override SqlCommand CreateUpdateCommand
        {
            get
            {
                var cmd = new SqlCommand("UPDATE " + DBTableName +
                                         " SET Name = @Name WHERE ToolFavoriteID = @ToolFavoriteID;", con);
                cmd.Parameters.Add("@Name", SqlDbType.VarChar, 256, "Name");
                // Matching on the original id keeps the update aimed at the row as it was loaded.
                cmd.Parameters.Add("@ToolFavoriteID", SqlDbType.Int, 0, "ToolFavoriteID").SourceVersion =
                    DataRowVersion.Original;
                return cmd;
            }
        }

        public override string DBName => DBTableName;

        public override string Name => TableName;

        public static void DeleteByGroupID(DataSet ds, int id)
        {
            // delete all toolsToolFavoriteGroups that hold this classid
            ToolsToolFavorites.DeleteByGroupID(ds, id);

            // The view is sorted on ToolFavoriteID so Find can search by that id; when no row has
            // it, Find returns -1 and the indexer throws after the ToolsToolFavorites call has
            // already run.
            var dv = new DataView(ds.Tables[TableName]) {Sort = "ToolFavoriteID"};
            var found = dv.Find(id);
            // Delete only flags the row, or drops it at once if it was added since the fill, and
            // the delete command runs when the adapter is next updated.
            dv[found].Delete();
        }

        public override void FillDataSet(DataSet ds)
        {
            base.FillDataSet(ds);

            var c = ds.Tables[Name].Columns["ToolFavoriteID"];
            c.AutoIncrement = true;
            // Rows added later get -1, -2 and so on until their inserts write back the real ids.
            c.AutoIncrementSeed = -1;
            c.AutoIncrementStep = -1;

            ds.Tables[Name].PrimaryKey = new[] { c };
        }
    }
}
