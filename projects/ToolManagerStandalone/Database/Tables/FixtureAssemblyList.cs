/*
 * Maps the FixtureAssemblyList database table onto a same-named DataTable in a shared DataSet.
 * Each row links a fixture to a fixture assembly and carries X, Y and Z offsets. The constructors
 * give a SqlDataAdapter the select, insert, update and delete commands built by the property
 * getters, so the adapter can fill the table and later write added, changed and deleted rows back.
 * FillDataSet gives new rows temporary negative keys and sets the primary key. The static Delete
 * helpers mark in-memory rows as deleted, and the FK methods add relations and mirrored parent
 * columns once both parent tables are loaded.
 */
using System.Data;
using System.Data.SqlClient;
using ToolManager.Lang;

namespace ToolManager.Database.Tables
{
    /// <summary>
    /// Fixture parts
    /// </summary>
    public class FixtureAssemblyList : Table
    {
        #region Public Members
        /// <summary>
        /// DBTableName is the schema-qualified name used in the SQL text, while TableName is the
        /// name of the DataTable inside the DataSet.
        /// </summary>
        public static string DBTableName = "dbo.FixtureAssemblyList";
        /// <summary>
        /// Each of these strings names a DataRelation and is also written into the Parent(...)
        /// expressions of the mirrored columns, so one value serves both uses.
        /// </summary>
        public static string FixtureAssemblyList_FixtureAssemblies = "FK_FixtureAssemblyList_FixtureAssemblies";
        public static string FixtureAssemblyList_Fixtures = "FK_FixtureAssemblyList_Fixtures";
        public static string TableName = "FixtureAssemblyList";

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="objds"></param>
        /// <param name="objcon"></param>
        public FixtureAssemblyList(DataSet objds, SqlConnection objcon)
        {
            da = new SqlDataAdapter();
            // The connection must be stored before any Create*Command getter runs, because each
            // getter binds its new SqlCommand to con.
            con = objcon;

            // Each getter builds a new SqlCommand every time it is read, so the null check and the
            // assignment create two separate commands; the adapter keeps only the assigned one.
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
        /// Constructor with where clause
        /// </summary>
        /// <param name="objds"></param>
        /// <param name="objcon"></param>
        /// <param name="filter"></param>
        public FixtureAssemblyList(DataSet objds, SqlConnection objcon, string filter)
        {
            da = new SqlDataAdapter();
            con = objcon;

            // The filtered select is used only when a select command exists;
            // CreateSelectCommandFilterd falls back to the full select when the filter is empty.
            if (CreateSelectCommand != null)
                da.SelectCommand = CreateSelectCommandFilterd(filter);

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
                // The key is read from the row's original version because a deleted row keeps only
                // its original values.
                var cmdDelete = new SqlCommand("DELETE FROM " + DBTableName + " WHERE " + "FixtureAssemblyListID" + " = @ID;", con);
                cmdDelete.Parameters.Add("@ID", SqlDbType.Int, 0, "FixtureAssemblyListID").SourceVersion = DataRowVersion.Original;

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
                // There is no column list, so the VALUES order must match the column order of the
                // database table. The SET runs in the same batch and picks up the identity that
                // this insert just created.
                string strSql = "INSERT INTO " + DBTableName + " Values(@FixtureID,@FixtureAssemblyID,@XOffset,@YOffset,@ZOffset) " +
                                "SET @FixtureAssemblyListID = SCOPE_IDENTITY()";

                var cmdInsert = new SqlCommand(strSql, con)
                {
                    CommandType = CommandType.Text
                };

                // SqlClient binds parameters by name, so the Add order need not match the VALUES
                // order. The hyphenated source column names must match the DataTable columns
                // loaded by SELECT *.
                cmdInsert.Parameters.Add("@FixtureAssemblyID", SqlDbType.Int, 0, "FixtureAssemblyID");
                cmdInsert.Parameters.Add("@FixtureID", SqlDbType.Int, 0, "FixtureID");
                cmdInsert.Parameters.Add("@XOffset", SqlDbType.Float, 4, "X-Offset");
                cmdInsert.Parameters.Add("@YOffset", SqlDbType.Float, 4, "Y-Offset");
                cmdInsert.Parameters.Add("@ZOffset", SqlDbType.Float, 4, "Z-Offset");
                // The output parameter and UpdateRowSource.Both copy the new identity back into
                // the row's FixtureAssemblyListID, replacing the temporary negative key from
                // FillDataSet.
                cmdInsert.Parameters.Add("@FixtureAssemblyListID", SqlDbType.Int, 0, "FixtureAssemblyListID").Direction = ParameterDirection.Output;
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
                // SELECT * loads every database column, so the DataTable's columns follow whatever
                // the database table contains.
                string strSql = "SELECT * FROM " + DBTableName + ";";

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
                // Column names that contain hyphens must be bracketed in T-SQL.
                string strSql = "UPDATE " + DBTableName + " SET FixtureID = @FixtureID, FixtureAssemblyID = @FixtureAssemblyID," +
                    " [X-Offset] = @XOffset, [Y-Offset] = @YOffset, [Z-Offset] = @ZOffset WHERE FixtureAssemblyListID = @FixtureAssemblyListID;";

                var cmdUpdate = new SqlCommand(strSql, con);

                cmdUpdate.Parameters.Add("@FixtureAssemblyID", SqlDbType.Int, 0, "FixtureAssemblyID");
                cmdUpdate.Parameters.Add("@FixtureID", SqlDbType.Int, 0, "FixtureID");
                cmdUpdate.Parameters.Add("@XOffset", SqlDbType.Float, 4, "X-Offset");
                cmdUpdate.Parameters.Add("@YOffset", SqlDbType.Float, 4, "Y-Offset");
                cmdUpdate.Parameters.Add("@ZOffset", SqlDbType.Float, 4, "Z-Offset");
                // The WHERE key uses the original version, so a row whose key was edited in memory
                // still updates the database row it was loaded from.
                cmdUpdate.Parameters.Add("@FixtureAssemblyListID", SqlDbType.Int, 0, "FixtureAssemblyListID").SourceVersion = DataRowVersion.Original;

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
        /// Gets the select all command with an added filter
        /// </summary>
        /// <param name="filter"></param>
        public SqlCommand CreateSelectCommandFilterd(string filter)
        {
            // The filter is added after the key column and must begin with an operator. For
            // example, "= 5" gives SELECT * FROM dbo.FixtureAssemblyList WHERE FixtureAssemblyID =
            // 5; and an empty filter selects every row.
            if (filter != "")
            {
                string strSql = "SELECT * FROM " + DBTableName + " WHERE " + "FixtureAssemblyID" + " " + filter + ";";
                return new SqlCommand(strSql, con);
            }
            else
            {
                return CreateSelectCommand;
            }
        }

        /// <summary>
        /// Removes a list entry
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="id"></param>
        public static void DeleteByListID(DataSet ds, int id)
        {
            // Sorting the view on the list key lets Find search by that key. The id must exist,
            // because Find returns -1 when nothing matches and the view indexer throws on -1.
            DataView dv = new DataView(ds.Tables[TableName]);
            dv.Sort = "FixtureAssemblyListID";

            int row = dv.Find(id);
            // Delete marks a loaded row as Deleted, and the database row goes when the adapter
            // runs the delete command. A row added since the last load is removed from the table
            // at once.
            dv[row].Delete();
        }

        /// <summary>
        /// Removes an entry
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="id"></param>
        public static void DeleteByFixtureAssemblyID(DataSet ds, int id)
        {
            DataView dv = new DataView(ds.Tables[TableName]);
            dv.Sort = "FixtureAssemblyID";
            DataRowView[] rows;

            // FindRows returns every row whose FixtureAssemblyID equals id. When nothing matches,
            // the array is empty and the loop does nothing.
            rows = dv.FindRows(id);
            for (int i = 0; i < rows.Length; ++i)
            {
                DataRowView drv = rows[i];
                // Each match is passed to DeleteByListID with its own list key, which is parsed
                // from the cell's string form.
                DeleteByListID(ds, System.Convert.ToInt32(drv["FixtureAssemblyListID"].ToString()));
                drv.Delete();
            }
        }

        /// <summary>
        /// Removes a fixture entry
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="id"></param>
        public static void DeleteByFixtureID(DataSet ds, int id)
        {
            DataView dv = new DataView(ds.Tables[TableName]);
            dv.Sort = "FixtureID";
            DataRowView[] rows;

            // Matches on FixtureID are handled the same way as in DeleteByFixtureAssemblyID.
            rows = dv.FindRows(id);
            for (int i = 0; i < rows.Length; ++i)
            {
                DataRowView drv = rows[i];
                DeleteByListID(ds, System.Convert.ToInt32(drv["FixtureAssemblyListID"].ToString()));
                drv.Delete();
            }
        }

        /// <summary>
        /// Fills the dataset
        /// </summary>
        /// <param name="ds"></param>
        public override void FillDataSet(DataSet ds)
        {
            // The base fill must run first, because the column and table changed below exist only
            // after it.
            base.FillDataSet(ds);

            DataColumn parentColumn = ds.Tables[Name].Columns["FixtureAssemblyListID"];

            // With seed -1 and step -1, new rows get keys -1, -2, -3 and so on. These stand in
            // until the insert's output parameter writes back the database identity.
            parentColumn.AutoIncrement = true;
            parentColumn.AutoIncrementSeed = -1;
            parentColumn.AutoIncrementStep = -1;

            // Setting the primary key makes the column unique within the DataTable and lets
            // Rows.Find look rows up by it.
            ds.Tables[Name].PrimaryKey = new DataColumn[] { parentColumn };
        }
        #endregion
        #region Foreign Keys
        /// <summary>
        /// Fills the foreign key information
        /// </summary>
        /// <param name="ds"></param>
        public static void FK_FixtureAssemblyList_FixtureAssemblies(DataSet ds)
        {
            // FixtureAssemblies and this table must both be loaded in ds. Relations.Add also
            // creates the matching constraints, so every FixtureAssemblyID here must have a parent
            // row.
            DataColumn parentColumn = ds.Tables[FixtureAssemblies.TableName].Columns["FixtureAssemblyID"];
            DataColumn childColumn = ds.Tables[TableName].Columns["FixtureAssemblyID"];
            DataRelation relation = new DataRelation(FixtureAssemblyList_FixtureAssemblies, parentColumn, childColumn);
            ds.Relations.Add(relation);
            
            foreach (DataColumn column in ds.Tables[FixtureAssemblies.TableName].Columns)
            {
                // Each parent column is mirrored as a read-only computed column with a
                // FixtureAssembly_ prefix; a parent column Name would become FixtureAssembly_Name
                // with the expression Parent(FK_FixtureAssemblyList_FixtureAssemblies).[Name]. The
                // brackets allow names that contain hyphens or spaces.
                ds.Tables[TableName].Columns.Add("FixtureAssembly_" + column.ColumnName, column.DataType, "Parent(" + FixtureAssemblyList_FixtureAssemblies + ").[" + column.ColumnName + "]");
            }
        }
        /// <summary>
        /// Fills the foreign key information
        /// </summary>
        /// <param name="ds"></param>
        public static void FK_FixtureAssemblyList_Fixtures(DataSet ds)
        {
            DataColumn parentColumn = ds.Tables[Fixtures.TableName].Columns["FixtureID"];
            DataColumn childColumn = ds.Tables[TableName].Columns["FixtureID"];
            DataRelation relation = new DataRelation(FixtureAssemblyList_Fixtures, parentColumn, childColumn);
            ds.Relations.Add(relation);

            foreach (DataColumn column in ds.Tables[Fixtures.TableName].Columns)
            {
                // Fixtures columns are mirrored the same way with a Fixture_ prefix, which keeps
                // them apart from the FixtureAssembly_ columns and from this table's own columns.
                ds.Tables[TableName].Columns.Add("Fixture_" + column.ColumnName, column.DataType, "Parent(" + FixtureAssemblyList_Fixtures + ").[" + column.ColumnName + "]");
            }
        }
        #endregion
    }
}
