/*
 * Maps the Holders table onto a DataTable and gives a SqlDataAdapter its four commands; each row
 * holds a name, picture and holder file paths, notes, a class and timestamps. Insert and update
 * list their columns explicitly: Created is loaded but not set by the insert, while Modified is
 * written by both. FillDataSet gives new holders temporary negative keys, which the insert's
 * output parameter replaces when the data is saved. DeleteByHolderID removes favorite memberships
 * before the holder, and FK_Holders_HolderClasses adds the class name and cone as computed
 * columns.
 */
using System.Data;
using System.Data.SqlClient;

namespace ToolManager.Database.Tables
{
    /// <summary>
    /// Holders
    /// </summary>
    public class Holders : Table
    {
        #region Public Members
        public static string DBTableName = "dbo.Holders";
        /// <summary>
        /// This string names the relation to HolderClasses and is also written into the Parent(...)
        /// expressions of the class columns.
        /// </summary>
        public static string Holders_HolderClasses = "FK_Holders_HolderClasses";
        public static string TableName = "Holders";
        public static string PrimaryKey = "HolderID";

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="objds"></param>
        /// <param name="objcon"></param>
        public Holders(DataSet objds, SqlConnection objcon)
        {
            da = new SqlDataAdapter();
            // The connection is stored before the getters run, because each command they build is
            // bound to con.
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
                string strSql = "DELETE FROM " + DBTableName + " WHERE HolderID = @ID;";

                var cmdDelete = new SqlCommand(strSql, con);

                // A deleted row keeps only its original values, so the key uses the original
                // version.
                cmdDelete.Parameters.Add("@ID", SqlDbType.Int, 0, "HolderID").SourceVersion = DataRowVersion.Original;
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
                // Because the column list is explicit, column order in the database does not
                // matter, and Created is left out of the insert.
                string strSql = "INSERT INTO " + DBTableName + " (Name, Picture, HolderFile, Notes, HolderClassID, Modified) Values " +
                                "(@Name, @Picture, @HolderFile, @Notes, @HolderClassID, @Modified) " +
                                "SET @HolderID = SCOPE_IDENTITY()";

                var cmdInsert = new SqlCommand(strSql, con)
                {
                    CommandType = CommandType.Text
                };

                cmdInsert.Parameters.Add("@Name", SqlDbType.VarChar, 256, "Name");
                cmdInsert.Parameters.Add("@Picture", SqlDbType.VarChar, 512, "Picture");
                cmdInsert.Parameters.Add("@HolderFile", SqlDbType.VarChar, 512, "HolderFile");
                cmdInsert.Parameters.Add("@Notes", SqlDbType.VarChar, 1024, "Notes");
                // DeleteByHolderClassID in HolderClasses sets this column to 0 for holders whose
                // class is removed.
                cmdInsert.Parameters.Add("@HolderClassID", SqlDbType.Int, 4, "HolderClassID");
                cmdInsert.Parameters.Add("@Modified", SqlDbType.DateTime2, 7, "Modified");
                cmdInsert.Parameters.Add("@HolderID", SqlDbType.Int, 0, "HolderID").Direction = ParameterDirection.Output;
                // The new identity flows back into HolderID and replaces the temporary negative
                // key.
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
                // Created and Modified are loaded so that the update command can send them back.
                string strSql = "SELECT HolderID, Name, Picture, HolderFile, Notes, HolderClassID, Created, Modified FROM " + DBTableName + ";";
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
                // Created is part of the SET list, so the in-memory value overwrites the stored
                // one on every update unless it is empty, in which case the stored one is kept.
                string strSql = "UPDATE " + DBTableName + " SET Name = @Name, Picture = @Picture, " +
                     "HolderFile = @HolderFile, Notes = @Notes, HolderClassID = @HolderClassID, Created = COALESCE(@Created, Created), Modified = @Modified WHERE HolderID = @HolderID";

                var cmdUpdate = new SqlCommand(strSql, con)
                {
                    CommandType = CommandType.Text
                };

                cmdUpdate.Parameters.Add("@Name", SqlDbType.VarChar, 256, "Name");
                cmdUpdate.Parameters.Add("@Picture", SqlDbType.VarChar, 512, "Picture");
                cmdUpdate.Parameters.Add("@HolderFile", SqlDbType.VarChar, 512, "HolderFile");
                cmdUpdate.Parameters.Add("@Notes", SqlDbType.VarChar, 1024, "Notes");
                cmdUpdate.Parameters.Add("@HolderClassID", SqlDbType.Int, 4, "HolderClassID");
                cmdUpdate.Parameters.Add("@Created", SqlDbType.DateTime2, 7, "Created");
                cmdUpdate.Parameters.Add("@Modified", SqlDbType.DateTime2, 7, "Modified");
                // Matching on the original HolderID keeps the update on the database row the
                // holder was loaded from.
                cmdUpdate.Parameters.Add("@HolderID", SqlDbType.Int, 4, "HolderID").SourceVersion = DataRowVersion.Original;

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
        public static void DeleteByHolderID(DataSet ds, int id)
        {
            // Memberships go first, so no favorite link is left pointing at the holder.
            HoldersHolderFavorites.DeleteByHolderID(ds, id);

            DataView dv = new DataView(ds.Tables[TableName]);
            dv.Sort = "HolderID";

            // The holder id must exist, because Find returns -1 when nothing matches and the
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
            // The base fill creates the table and column that the lines below change.
            base.FillDataSet(ds);

            DataColumn parentColumn = ds.Tables[Name].Columns["HolderID"];

            // New holders get keys -1, -2 and so on until the insert writes back their identity.
            parentColumn.AutoIncrement = true;
            parentColumn.AutoIncrementSeed = -1;
            parentColumn.AutoIncrementStep = -1;

            ds.Tables[Name].PrimaryKey = new DataColumn[] { parentColumn };
        }
        #endregion
        #region Foreign Keys
        /// <summary>
        /// Fills the foreign key information
        /// </summary>
        /// <param name="ds"></param>
        public static void FK_Holders_HolderClasses(DataSet ds)
        {
            // HolderClasses must already be loaded in ds, and Relations.Add also creates the
            // in-memory constraints for this parent and child pair.
            DataColumn parentColumn = ds.Tables[HolderClasses.TableName].Columns["HolderClassID"];
            DataColumn childColumn = ds.Tables[TableName].Columns["HolderClassID"];
            DataRelation relation = new DataRelation(Holders_HolderClasses, parentColumn, childColumn);
            ds.Relations.Add(relation);

            // The two computed columns follow the relation. For example, a holder whose class row
            // has Name X and Cone 1.5 shows HolderClassName X and HolderClassCone 1.5; both change
            // when HolderClassID changes, and both are DBNull when no class row matches.
            ds.Tables[TableName].Columns.Add("HolderClassName", System.Type.GetType("System.String"), "Parent(" + Holders_HolderClasses + ").Name");
            ds.Tables[TableName].Columns.Add("HolderClassCone", System.Type.GetType("System.Double"), "Parent(" + Holders_HolderClasses + ").Cone");
        }
        #endregion
    }
}
