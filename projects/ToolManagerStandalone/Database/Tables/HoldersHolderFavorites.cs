/*
 * Maps the HoldersHolderFavorites link table onto a DataTable keyed by the pair of ids; each row
 * puts one holder into one favorite group. The getters shown give the adapter its select, insert
 * and delete commands, and the delete command matches on both original ids. The static Delete
 * helpers mark every link row of a group, or of a holder, as deleted; HolderFavorites and Holders
 * call them before removing their own rows. The FK methods add relations to both parents and
 * mirror the Holders columns into the link table, so each membership row can show the holder's
 * details.
 */
using System.Data;
using System.Data.SqlClient;

namespace ToolManager.Database.Tables
{
    /// <summary>
    /// Holders assigned to holder favorites
    /// </summary>
    public class HoldersHolderFavorites : Table
    {
        #region Public Members
        public static string DBTableName = "dbo.HoldersHolderFavorites";
        public static string HoldersHolderFavorites_HolderFavorites = "FK_HoldersHolderFavorites_HolderFavorites";
        public static string HoldersHolderFavorites_Holders = "FK_HoldersHolderFavorites_Holders";
        public static string TableName = "HoldersHolderFavorites";

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="objds"></param>
        /// <param name="objcon"></param>
        public HoldersHolderFavorites(DataSet objds, SqlConnection objcon)
        {
            da = new SqlDataAdapter();
            // con must be set before the getters below run, because each command is bound to it.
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
                // Both original ids are needed, because neither column alone identifies a link
                // row.
                string strSql = "DELETE FROM " + DBTableName + " WHERE HolderFavoriteID = @GroupID AND HolderID = @HolderID;";

                var cmdDelete = new SqlCommand(strSql, con);

                cmdDelete.Parameters.Add("@GroupID", SqlDbType.Int, 0, "HolderFavoriteID").SourceVersion = DataRowVersion.Original;
                cmdDelete.Parameters.Add("@HolderID", SqlDbType.Int, 0, "HolderID").SourceVersion = DataRowVersion.Original;
               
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
                // Without a column list, the database columns are assumed to be HolderFavoriteID
                // and then HolderID. No identity is involved, so nothing is read back.
                string strSql = "INSERT INTO " + DBTableName + " Values(@HolderFavoriteID,@HolderID)";
              
                var cmdInsert = new SqlCommand(strSql, con)
                {
                    CommandType = CommandType.Text
                };

                cmdInsert.Parameters.Add("@HolderFavoriteID", SqlDbType.Int, 4, "HolderFavoriteID");
                cmdInsert.Parameters.Add("@HolderID", SqlDbType.Int, 4, "HolderID");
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
                // Only the two key columns are loaded; the holder details are added later as
                // computed columns.
                string strSql = "SELECT HolderFavoriteID,HolderID FROM " + DBTableName + ";";
                return new SqlCommand(strSql, con);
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
        /// Removes a group entry
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="id"></param>
        public static void DeleteByGroupID(DataSet ds, int id)
        {
            DataView dv = new DataView(ds.Tables[TableName]);
            dv.Sort = "HolderFavoriteID";
            DataRowView[] rows;

            // Every membership of the group is marked as deleted; an id with no rows leaves the
            // table unchanged.
            rows = dv.FindRows(id);
            for (int i = 0; i < rows.Length; ++i)
            {
                rows[i].Delete();
            }
        }

        /// <summary>
        /// Removes a holder entry
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="id"></param>
        public static void DeleteByHolderID(DataSet ds, int id)
        {
            DataView dv = new DataView(ds.Tables[TableName]);
            dv.Sort = "HolderID";
            DataRowView[] rows;

            // Every group membership of the holder is marked as deleted; an id with no rows does
            // nothing.
            rows = dv.FindRows(id);
            for (int i = 0; i < rows.Length; ++i)
            {
                rows[i].Delete();
            }
        }

        /// <summary>
        /// Fills the dataset
        /// </summary>
        /// <param name="ds"></param>
        public override void FillDataSet(DataSet ds)
        {
            base.FillDataSet(ds);

            // The composite key lets a holder appear at most once in each group in memory; adding
            // a duplicate pair throws a ConstraintException.
            ds.Tables[Name].PrimaryKey = new DataColumn[] { ds.Tables[Name].Columns["HolderFavoriteID"], ds.Tables[Name].Columns["HolderID"] };
        }
        #endregion
        #region Foreign Keys
        /// <summary>
        /// Fills the foreign key information
        /// </summary>
        /// <param name="ds"></param>
        public static void FK_HoldersHolderFavorites_HolderFavorites(DataSet ds)
        {
            // HolderFavorites must be loaded in ds before this relation can be added.
            DataColumn parentColumn = ds.Tables[HolderFavorites.TableName].Columns["HolderFavoriteID"];
            DataColumn childColumn = ds.Tables[TableName].Columns["HolderFavoriteID"];
            DataRelation relation = new DataRelation(HoldersHolderFavorites_HolderFavorites, parentColumn, childColumn);
            ds.Relations.Add(relation);

            // The computed column turns the parent's key into a string, so group 7 shows as "7";
            // it is DBNull when no parent row matches.
            ds.Tables[TableName].Columns.Add("HolderFavorite", System.Type.GetType("System.String"), "Parent(" + HoldersHolderFavorites_HolderFavorites + ").HolderFavoriteID");
        }
        /// <summary>
        /// Fills the foreign key information
        /// </summary>
        /// <param name="ds"></param>
        public static void FK_HoldersHolderFavorites_Holders(DataSet ds)
        {
            DataColumn parentColumn = ds.Tables[Holders.TableName].Columns["HolderID"];
            DataColumn childColumn = ds.Tables[TableName].Columns["HolderID"];
            DataRelation relation = new DataRelation(HoldersHolderFavorites_Holders, parentColumn, childColumn);
            ds.Relations.Add(relation);

            // The columns mirrored are the ones Holders has when this runs. If
            // FK_Holders_HolderClasses has already run, HolderClassName and HolderClassCone are
            // mirrored as well.
            foreach (DataColumn column in ds.Tables[Holders.TableName].Columns)
            {
                // The link table already has its own HolderID column, so the parent's key is
                // mirrored under the name Holder, and every other column keeps its Holders name.
                if (column.ColumnName == "HolderID")
                {
                    ds.Tables[TableName].Columns.Add("Holder", column.DataType, "Parent(" + HoldersHolderFavorites_Holders + ")." + column.ColumnName);
                }
                else
                {
                    // The expression puts no brackets around the column name, so it depends on the
                    // Holders column names being plain identifiers.
                    ds.Tables[TableName].Columns.Add(column.ColumnName, column.DataType, "Parent(" + HoldersHolderFavorites_Holders + ")." + column.ColumnName);
                }
            }
        }
        #endregion
    }
}
