/*
 * Maps the HolderFavorites table, which holds named favorite groups, onto a DataTable and gives a
 * SqlDataAdapter its four commands. Which holders belong to a group is stored in
 * HoldersHolderFavorites, so DeleteByGroupID marks those link rows as deleted before the group row
 * itself; both tables must be loaded in the DataSet. FillDataSet gives new groups temporary
 * negative keys, which the insert's output parameter replaces when the data is saved.
 */
using System.Data;
using System.Data.SqlClient;

namespace ToolManager.Database.Tables
{
    /// <summary>
    /// Holder favorites
    /// </summary>
    public class HolderFavorites : Table
    {
        #region Public Members
        public static string DBTableName = "dbo.HolderFavorites";
        public static string TableName = "HolderFavorites";
        public static string PrimaryKey = "HolderFavoriteID";

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="objds"></param>
        /// <param name="objcon"></param>
        public HolderFavorites(DataSet objds, SqlConnection objcon)
        {
            da = new SqlDataAdapter();
            // con is assigned before the getters run, so every command they return is bound to
            // this connection.
            con = objcon;

            if (CreateSelectCommand != null)
                da.SelectCommand = CreateSelectCommand;

            if (CreateUpdateCommand != null)
                da.UpdateCommand = CreateUpdateCommand;

            if (CreateInsertCommand != null)
                da.InsertCommand = CreateInsertCommand;

            if (CreateDeleteCommand != null)
                da.DeleteCommand = CreateDeleteCommand;
        }

        /// <summary>
        /// Get's the delete command
        /// </summary>
        /// <returns></returns>
        public override SqlCommand CreateDeleteCommand
        {
            get
            {
                string strSql = "DELETE FROM " + DBTableName + " WHERE HolderFavoriteID = @ID;";

                var cmdDelete = new SqlCommand(strSql, con);

                // The key comes from the original row version, the only version a deleted row
                // still has.
                cmdDelete.Parameters.Add("@ID", SqlDbType.Int, 0, "HolderFavoriteID").SourceVersion = DataRowVersion.Original;
                return cmdDelete;
            }
        }

        /// <summary>
        /// Get's the insert command
        /// </summary>
        /// <returns></returns>
        public override SqlCommand CreateInsertCommand
        {
            get
            {
                // Without a column list, Name must be the only non-identity column of the database
                // table.
                string strSql = "INSERT INTO " + DBTableName + " Values(@Name) " +
                                "SET @HolderFavoriteID = SCOPE_IDENTITY()";

                var cmdInsert = new SqlCommand(strSql, con)
                {
                    CommandType = CommandType.Text
                };

                cmdInsert.Parameters.Add("@Name", SqlDbType.VarChar, 256, "Name");
                // The output parameter together with UpdateRowSource.Both writes the database
                // identity into HolderFavoriteID after each insert.
                cmdInsert.Parameters.Add("@HolderFavoriteID", SqlDbType.Int, 0, "HolderFavoriteID").Direction = ParameterDirection.Output;
                cmdInsert.UpdatedRowSource = UpdateRowSource.Both;

                return cmdInsert;
            }
        }

        /// <summary>
        /// Get's the select all command
        /// </summary>
        /// <returns></returns>
        public override SqlCommand CreateSelectCommand
        {
            get
            {
                string strSql = "SELECT HolderFavoriteID,Name FROM " + DBTableName + ";";
                return new SqlCommand(strSql, con);
            }
        }

        /// <summary>
        /// Get's the update command
        /// </summary>
        /// <returns></returns>
        public override SqlCommand CreateUpdateCommand
        {
            get
            {
                string strSql = "UPDATE " + DBTableName + " SET Name = @Name WHERE HolderFavoriteID = @ID;";

                var cmdUpdate = new SqlCommand(strSql, con);

                cmdUpdate.Parameters.Add("@Name", SqlDbType.VarChar, 256, "Name");
                // The group is found by its original key, so editing HolderFavoriteID in memory
                // does not redirect the update.
                cmdUpdate.Parameters.Add("@ID", SqlDbType.Int, 0, "HolderFavoriteID").SourceVersion = DataRowVersion.Original;

                return cmdUpdate;
            }
        }

        /// <summary>
        /// Gets the table's name in the database
        /// </summary>
        public override string DBName
        {
            get
            {
                return DBTableName;
            }
        }

        /// <summary>
        /// Gets the table's name in the data set
        /// </summary>
        public override string Name
        {
            get
            {
                return TableName;
            }
        }

        /// <summary>
        /// Removes an entry
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="id"></param>
        public static void DeleteByGroupID(DataSet ds, int id)
        {
            // Membership rows are removed first, so no link row is left pointing at the group
            // being deleted.
            HoldersHolderFavorites.DeleteByGroupID(ds, id);

            DataView dv = new DataView(ds.Tables[TableName]);
            dv.Sort = "HolderFavoriteID";

            // The group id must exist, because Find returns -1 when nothing matches and the
            // indexer throws on it.
            int row = dv.Find(id);
            dv[row].Delete();
        }

        /// <summary>
        /// Fills the dataset
        /// </summary>
        /// <param name="ds"></param>
        public override void FillDataSet(DataSet ds)
        {
            // The base fill runs first so that the column set up below exists.
            base.FillDataSet(ds);

            DataColumn parentColumn = ds.Tables[Name].Columns["HolderFavoriteID"];

            // A seed and step of -1 give new groups keys -1, -2, -3 until the saved identity
            // replaces them.
            parentColumn.AutoIncrement = true;
            parentColumn.AutoIncrementSeed = -1;
            parentColumn.AutoIncrementStep = -1;

            ds.Tables[Name].PrimaryKey = new DataColumn[] { parentColumn };
        }
        #endregion
    }
}
