/*
 * Maps the MillToolShanks database table onto an ADO.NET DataSet through a SqlDataAdapter. The
 * adapter's select, insert, update and delete commands are fixed SQL text whose parameters bind to
 * DataTable columns of the same names. The constructor wires those commands into the adapter.
 * FillDataSet loads the rows and then makes MillToolShankID a negative auto-incrementing primary
 * key, which the insert later replaces with the server's identity value. Static helpers delete one
 * row by key, and link the table to MillToolShankTypes so each row shows its type's name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Dynamic;
using System.Linq;

namespace ToolManager.Database.Tables
{
    public class MillToolShanks : Table
    {
        public static string TableName = "MillToolShanks";
        public static string DBTableName = "dbo.MillToolShanks";
        public override string Name => TableName;
        public override string DBName => DBTableName;
        /// <summary>
        /// Name of the DataRelation made in FK_MillToolShanks_MillToolShankTypes; the same string
        /// is used in that method's Parent(...) expression, so both must stay identical.
        /// </summary>
        public static string MillToolShanks_MillToolShankTypes = "FK_MillToolShanks_MillToolShankTypes";


        public MillToolShanks(DataSet objds, SqlConnection objcon)
        {
            da = new SqlDataAdapter();
            // Must be assigned before the command properties below are read, because each getter
            // builds a new SqlCommand bound to con at that moment.
            con = objcon;

            if (CreateSelectCommand != null)
            {
                da.SelectCommand = CreateSelectCommand;
            }

            if (CreateUpdateCommand != null)
            {
                da.UpdateCommand = CreateUpdateCommand;
            }

            if (CreateInsertCommand != null)
            {
                da.InsertCommand = CreateInsertCommand;
            }

            if (CreateDeleteCommand != null)
            {
                da.DeleteCommand = CreateDeleteCommand;
            }
        }

        public override SqlCommand CreateDeleteCommand
        {
            get
            {
                var createDeleteCommand = new SqlCommand("DELETE FROM " + DBTableName + " " +
                                       "WHERE MillToolShankID = @MillToolShankID;", con);
                // Takes the row's Original version, so the delete matches the key as loaded from
                // the server even if the row's current key value was changed locally.
                createDeleteCommand.Parameters.Add("@MillToolShankID", SqlDbType.Int, 0, "MillToolShankID").SourceVersion = DataRowVersion.Original;

                return createDeleteCommand;
            }
        }

        public override SqlCommand CreateInsertCommand
        {
            get
            {
                // The key column is left out because the server generates it; the trailing SET
                // copies SCOPE_IDENTITY() into the @MillToolShankID output parameter within the
                // same batch.
                var createInsertCommand = new SqlCommand("INSERT INTO " + DBTableName + "(" +
                "ShankTypeID, " +
                "Radius, " +
                "Length, " +
                "TopRadius, " +
                "NeckLength, " +
                "NeckRadius, " +
                "TaperAngle, " +
                "TaperLength)" +
                                         " Values (" +
                                         "@ShankTypeID, " +
                                         "@Radius, " +
                                         "@Length, " +
                                         "@TopRadius, " +
                                         "@NeckLength, " +
                                         "@NeckRadius, " +
                                         "@TaperAngle, " +
                                         "@TaperLength)" +
                                         " SET @MillToolShankID = SCOPE_IDENTITY()"
                    , con)
                {
                    CommandType = CommandType.Text
                };

                createInsertCommand.Parameters.Add("@ShankTypeID", SqlDbType.Int, 4, "ShankTypeID");
                createInsertCommand.Parameters.Add("@Radius", SqlDbType.Float, 8, "Radius");
                createInsertCommand.Parameters.Add("@Length", SqlDbType.Float, 8, "Length");
                createInsertCommand.Parameters.Add("@TopRadius", SqlDbType.Float, 8, "TopRadius");
                createInsertCommand.Parameters.Add("@NeckLength", SqlDbType.Float, 8, "NeckLength");
                createInsertCommand.Parameters.Add("@NeckRadius", SqlDbType.Float, 8, "NeckRadius");
                createInsertCommand.Parameters.Add("@TaperAngle", SqlDbType.Float, 8, "TaperAngle");
                createInsertCommand.Parameters.Add("@TaperLength", SqlDbType.Float, 8, "TaperLength");
                // Together with UpdatedRowSource.Both on the next line, the adapter writes this
                // output value back into the row's MillToolShankID. A locally assigned -1, for
                // example, becomes the identity value the server issued.
                createInsertCommand.Parameters.Add("@MillToolShankID", SqlDbType.Int, 0, "MillToolShankID").Direction = ParameterDirection.Output;
                createInsertCommand.UpdatedRowSource = UpdateRowSource.Both;

                return createInsertCommand;
            }
        }

        public override SqlCommand CreateSelectCommand // Simple Select.
        {
            get
            {
                // This column list fixes the schema of the filled DataTable; the parameter
                // mappings and FillDataSet look up these columns by name, so removing one breaks
                // them.
                return new SqlCommand("SELECT MillToolShankID, " +
                                              "ShankTypeID, " +
                                              "Radius, " +
                                              "Length, " +
                                              "TopRadius, " +
                                              "NeckLength, " +
                                              "NeckRadius, " +
                                              "TaperAngle, " +
                                              "TaperLength" +
                                              " FROM " + DBTableName +";", con);
            }
        }

        public override SqlCommand CreateUpdateCommand // Update all columns besides the key.
        {
            get
            {
                // The key is not in the SET list; it is used only in WHERE, where it matches the
                // row's original value.
                var createUpdateCommand = new SqlCommand("UPDATE " + DBTableName + " SET " +
                                       "ShankTypeID = @ShankTypeID " +
                                       ",Radius = @Radius " +
                                       ",Length = @Length " +
                                       ",TopRadius = @TopRadius " +
                                       ",NeckLength = @NeckLength " +
                                       ",NeckRadius = @NeckRadius " +
                                       ",TaperAngle = @TaperAngle " +
                                       ",TaperLength = @TaperLength " +
                                       " WHERE MillToolShankID = @MillToolShankID", con)
                {
                    CommandType = CommandType.Text
                };

                createUpdateCommand.Parameters.Add("@ShankTypeID", SqlDbType.Int, 4, "ShankTypeID");
                createUpdateCommand.Parameters.Add("@Radius", SqlDbType.Float, 8, "Radius");
                createUpdateCommand.Parameters.Add("@Length", SqlDbType.Float, 8, "Length");
                createUpdateCommand.Parameters.Add("@TopRadius", SqlDbType.Float, 8, "TopRadius");
                createUpdateCommand.Parameters.Add("@NeckLength", SqlDbType.Float, 8, "NeckLength");
                createUpdateCommand.Parameters.Add("@NeckRadius", SqlDbType.Float, 8, "NeckRadius");
                createUpdateCommand.Parameters.Add("@TaperAngle", SqlDbType.Float, 8, "TaperAngle");
                createUpdateCommand.Parameters.Add("@TaperLength", SqlDbType.Float, 8, "TaperLength");
                // Original version, for the same reason as in the delete command: the row is
                // matched by the key it had when loaded.
                createUpdateCommand.Parameters.Add("@MillToolShankID", SqlDbType.Int, 0, "MillToolShankID").SourceVersion = DataRowVersion.Original;
                createUpdateCommand.UpdatedRowSource = UpdateRowSource.Both;

                return createUpdateCommand;
            }
        }

        /// <summary>
        /// Throws InvalidOperationException when ds is null or lacks this table. A missing id is
        /// not an error; it only writes a console message.
        /// </summary>
        public static void DeleteByMillToolShankID(DataSet ds, int id)
        {
            if (ds == null || !ds.Tables.Contains(TableName))
            {
                throw new InvalidOperationException("Dataset or required table is missing.");
            }

            // Retrieve the DataTable and create a DataView
            DataView dv = new DataView(ds.Tables[TableName])
            {
                Sort = "MillToolShankID"
            };

            // Find needs the view's Sort on MillToolShankID set above. It returns the row's
            // position in the sorted view, or -1 when no row has that id, e.g. id 42 with no such
            // row gives -1.
            int index = dv.Find(id);

            if (index >= 0)
            {
                // Marks the row as deleted in the DataSet, so the adapter's delete command can act
                // on it.
                dv[index].Delete(); // Delete the record in the local dataset

                // Calls UpdateMillToolShanks on the shared SQLServerConnection.Connection, not on
                // the ds argument.
                SQLServerConnection.Connection.UpdateMillToolShanks();
            }
            else
            {
                Console.WriteLine($"No record found with MillToolShankID = {id}");
            }
        }

        public override void FillDataSet(DataSet ds)
        {
            // The base fill must run first; the lines below expect the table named Name and its
            // MillToolShankID column to exist.
            base.FillDataSet(ds);

            var keys = new DataColumn[1];

            DataColumn keyColumn = ds.Tables[Name].Columns["MillToolShankID"];
            keyColumn.AutoIncrement = true;
            // Seed -1 with step -1 gives rows added locally the keys -1, -2, -3 and so on, keeping
            // them apart from the ids loaded from the server until the insert writes back the real
            // id.
            keyColumn.AutoIncrementSeed = -1;
            keyColumn.AutoIncrementStep = -1;
            keys[0] = keyColumn;
            // Setting the primary key requires unique, non-null MillToolShankID values and enables
            // key lookups such as Rows.Find.
            ds.Tables[Name].PrimaryKey = keys;
        }

        /// <summary>
        /// Both tables must already be in ds. Running this twice adds the relation name and the
        /// MillToolShankType column again, which the DataSet rejects.
        /// </summary>
        public static void FK_MillToolShanks_MillToolShankTypes(DataSet ds)
        {
            var column1 = ds.Tables[MillToolShankTypes.TableName].Columns["MillToolShankTypeID"];
            var column2 = ds.Tables[TableName].Columns["ShankTypeID"];
            // Parent is MillToolShankTypes.MillToolShankTypeID and child is ShankTypeID. Adding it
            // with the default constructor also creates constraints, so every existing ShankTypeID
            // must match a parent row.
            var relation = new DataRelation(MillToolShanks_MillToolShankTypes, column1, column2);
            ds.Relations.Add(relation);
            // A computed expression column that reads the parent's Name. For a shank with
            // ShankTypeID 3, it shows the Name of the type row whose MillToolShankTypeID is 3.
            ds.Tables[TableName].Columns.Add("MillToolShankType", Type.GetType("System.String"), "Parent(" + MillToolShanks_MillToolShankTypes + ").Name");
        }
    }
}
