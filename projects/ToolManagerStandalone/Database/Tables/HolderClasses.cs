/*
 * Maps the HolderClasses table, which stores a name and a cone value for each class, onto a
 * DataTable and gives a SqlDataAdapter its select, insert, update and delete commands. FillDataSet
 * assigns temporary negative keys to new rows and sets the primary key; when the data is saved,
 * the insert's output parameter puts the database identity in their place. DeleteByHolderClassID
 * first clears the class reference of every Holders row that points at the class, then marks the
 * class row as deleted, so the Holders table must be loaded before it is called.
 */
using System.Data;
using System.Data.SqlClient;

namespace ToolManager.Database.Tables
{
    /// <summary>
    /// Holder classes
    /// </summary>
    public class HolderClasses : Table
    {
        #region Public Members
        public static string DBTableName = "dbo.HolderClasses";
        public static string TableName = "HolderClasses";

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="objds"></param>
        /// <param name="objcon"></param>
        public HolderClasses(DataSet objds, SqlConnection objcon)
        {
            da = new SqlDataAdapter();
            // The connection must be set before the getters below run, because each command they
            // build is bound to con.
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
                string strSql = "DELETE FROM " + DBTableName + " WHERE HolderClassID = @HolderClassID;";

                var cmdDelete = new SqlCommand(strSql, con);

                // Deleted rows keep only their original values, so the key is bound to the
                // original version.
                cmdDelete.Parameters.Add("@HolderClassID", SqlDbType.Int, 0, "HolderClassID").SourceVersion = DataRowVersion.Original;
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
                // Without a column list, the columns after the identity must be Name and then
                // Cone, in that order.
                string strSql = "INSERT INTO " + DBTableName + " Values(@Name,@Cone) " +
                                "SET @HolderClassID = SCOPE_IDENTITY()";

                var cmdInsert = new SqlCommand(strSql, con)
                {
                    CommandType = CommandType.Text
                };

                cmdInsert.Parameters.Add("@Name", SqlDbType.VarChar, 512, "Name");
                cmdInsert.Parameters.Add("@Cone", SqlDbType.Float, 8, "Cone");
                // The new identity is copied back into HolderClassID, replacing the temporary
                // negative key.
                cmdInsert.Parameters.Add("@HolderClassID", SqlDbType.Int, 0, "HolderClassID").Direction = ParameterDirection.Output;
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
                // Only the three columns used by the insert and update commands are loaded.
                string strSql = "SELECT HolderClassID, Name, Cone FROM " + DBTableName + ";";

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
                string strSql = "UPDATE " + DBTableName + " SET Name = @Name, Cone = @Cone WHERE HolderClassID = @HolderClassID;";

                var cmdUpdate = new SqlCommand(strSql, con);

                cmdUpdate.Parameters.Add("@Name", SqlDbType.VarChar, 512, "Name");
                cmdUpdate.Parameters.Add("@Cone", SqlDbType.Float, 8, "Cone");
                // Keying on the original value keeps the update aimed at the loaded database row
                // even if HolderClassID was edited.
                cmdUpdate.Parameters.Add("@HolderClassID", SqlDbType.Int, 0, "HolderClassID").SourceVersion = DataRowVersion.Original;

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
        public static void DeleteByHolderClassID(DataSet ds, int id)
        {
            // Every holder that refers to this class gets HolderClassID 0 before the class is
            // removed. Ids are compared as strings, so id 5 matches a cell holding 5, while a
            // DBNull cell gives an empty string and never matches.
            foreach (DataRow row in ds.Tables[Holders.TableName].Rows)
            {
                if (row["HolderClassID"].ToString().Equals(id.ToString()))
                {
                    row["HolderClassID"] = 0;
                }
            }

            DataView dv = new DataView(ds.Tables[TableName]);
            dv.Sort = "HolderClassID";

            // The class id must exist in the table, because Find returns -1 when nothing matches
            // and the indexer throws on it.
            int row1 = dv.Find(id);
            dv[row1].Delete();
        }

        /// <summary>
        /// Fills the dataset
        /// </summary>
        /// <param name="ds"></param>
        public override void FillDataSet(DataSet ds)
        {
            // The base fill must come first, because it creates the table and column changed
            // below.
            base.FillDataSet(ds);

            DataColumn parentColumn = ds.Tables[Name].Columns["HolderClassID"];

            // New classes get keys -1, -2 and so on until the insert writes back the real
            // identity.
            parentColumn.AutoIncrement = true;
            parentColumn.AutoIncrementSeed = -1;
            parentColumn.AutoIncrementStep = -1;

            ds.Tables[Name].PrimaryKey = new DataColumn[] { parentColumn };
        }
        #endregion
    }
}
