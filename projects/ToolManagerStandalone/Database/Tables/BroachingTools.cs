/*
 * Moves rows of the broaching-tool table between SQL Server and a DataSet through a
 * SqlDataAdapter. The constructor attaches four commands to the adapter, each built by a property
 * getter on the shared connection; their parameters name DataTable columns, so the adapter fills
 * them from each changed row when it runs an update. FillDataSet, after the base load, turns
 * ToolID into a negative auto-increment primary key, so rows added locally get temporary ids until
 * the insert command writes back the identity the database assigned. DeleteByToolID only marks a
 * row as deleted; the DELETE reaches the database on the next adapter update.
 */
using System.Data;
using System.Data.SqlClient;
using System.Text;


namespace ToolManager.Database.Tables
{
    public class BroachingTools : Table
    {
        public BroachingTools(DataSet objds, SqlConnection objcon)
        {
            da = new SqlDataAdapter();
            // The connection must be assigned before the getters run, because each getter passes
            // con to its new SqlCommand; with the order reversed the commands would have no
            // connection. Each getter in this class returns a new command and never null, so all
            // four adapter commands are set.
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
                // The table name comes from the static DBTableName, read each time the getter
                // runs.
                SqlCommand com = new SqlCommand($@"DELETE FROM {DBTableName} WHERE ToolID = @ToolID;", con);
                // A deleted row has no Current version, so the key is read from the Original
                // version, the ToolID the row had when it was loaded.
                com.Parameters.Add("@ToolID", SqlDbType.Int, 0, "ToolID").SourceVersion = DataRowVersion.Original;
                return com;
            }
        }

        public override SqlCommand CreateInsertCommand
        {
            get
            {
                // The column list and the VALUES list must keep the same 35 entries in the same
                // order. Names such as TotalLenght and SuportsDuplication must match the database
                // columns exactly as spelled. ToolID is not inserted because the database assigns
                // it.
                StringBuilder sql = new StringBuilder();
                sql.Append($"INSERT INTO {DBTableName} (");
                sql.Append("IsLinear");
                sql.Append(", SelectedOrientation");
                sql.Append(", BroachToolHolderTypeID");
                sql.Append(", TotalLenght");
                sql.Append(", CutLenght");
                sql.Append(", ShankDiameter");
                sql.Append(", Height");
                sql.Append(", BroachingWidth");
                sql.Append(", BroachingDiameter");
                sql.Append(", BroachingTipOffset");
                sql.Append(", MaxDiameter");
                sql.Append(", ChamferSize");
                sql.Append(", AcrossFlats");
                sql.Append(", AcrossCorners");
                sql.Append(", SideLenght");
                sql.Append(", IncAngle");
                sql.Append(", TipDist");
                sql.Append(", BroachingSetupAngle");
                sql.Append(", SetupAngleDeg");
                sql.Append(", SetupAngleCW");
                sql.Append(", CornerRadiusVal");
                sql.Append(", UseCornerRadius");
                sql.Append(", BroachingSize");
                sql.Append(", SolidRef");
                sql.Append(", SolidTopZ");
                sql.Append(", ToolShapeDefined");
                sql.Append(", ToolShapeValid");
                sql.Append(", SuportsDuplication");
                sql.Append(", DuplicateType");
                sql.Append(", DuplicateCount");
                sql.Append(", DuplicateAngle");
                sql.Append(", DuplicateAngleDeg");
                sql.Append(", DuplicateAngleCW");
                sql.Append(", PostTypeString");
                sql.Append(", TypeString");
                sql.Append(") VALUES (");
                sql.Append("  @IsLinear");
                sql.Append(", @SelectedOrientation");
                sql.Append(", @BroachToolHolderTypeID");
                sql.Append(", @TotalLenght");
                sql.Append(", @CutLenght");
                sql.Append(", @ShankDiameter");
                sql.Append(", @Height");
                sql.Append(", @BroachingWidth");
                sql.Append(", @BroachingDiameter");
                sql.Append(", @BroachingTipOffset");
                sql.Append(", @MaxDiameter");
                sql.Append(", @ChamferSize");
                sql.Append(", @AcrossFlats");
                sql.Append(", @AcrossCorners");
                sql.Append(", @SideLenght");
                sql.Append(", @IncAngle");
                sql.Append(", @TipDist");
                sql.Append(", @BroachingSetupAngle");
                sql.Append(", @SetupAngleDeg");
                sql.Append(", @SetupAngleCW");
                sql.Append(", @CornerRadiusVal");
                sql.Append(", @UseCornerRadius");
                sql.Append(", @BroachingSize");
                sql.Append(", @SolidRef");
                sql.Append(", @SolidTopZ");
                sql.Append(", @ToolShapeDefined");
                sql.Append(", @ToolShapeValid");
                sql.Append(", @SuportsDuplication");
                sql.Append(", @DuplicateType");
                sql.Append(", @DuplicateCount");
                sql.Append(", @DuplicateAngle");
                sql.Append(", @DuplicateAngleDeg");
                sql.Append(", @DuplicateAngleCW");
                sql.Append(", @PostTypeString");
                sql.Append(", @TypeString");
                // In the same batch, SCOPE_IDENTITY returns the identity created by this INSERT in
                // this scope and stores it in the @ToolID output parameter.
                sql.Append(") SET @ToolID = SCOPE_IDENTITY();");

                SqlCommand com = new SqlCommand(sql.ToString(), con)
                {
                    CommandType = CommandType.Text
                };

                // In each parameter, the last argument names the DataTable column the adapter
                // reads for that row. The types follow the columns: Bit for flags, Int for counts
                // and ids, Float for dimensions and angles, and VarChar for the two type strings.
                com.Parameters.Add("@IsLinear", SqlDbType.Bit, 1, "IsLinear");
                com.Parameters.Add("@SelectedOrientation", SqlDbType.Int, 4, "SelectedOrientation");
                com.Parameters.Add("@BroachToolHolderTypeID", SqlDbType.Int, 4, "BroachToolHolderTypeID");
                com.Parameters.Add("@TotalLenght", SqlDbType.Float, 8, "TotalLenght");
                com.Parameters.Add("@CutLenght", SqlDbType.Float, 8, "CutLenght");
                com.Parameters.Add("@ShankDiameter", SqlDbType.Float, 8, "ShankDiameter");
                com.Parameters.Add("@Height", SqlDbType.Float, 8, "Height");
                com.Parameters.Add("@BroachingWidth", SqlDbType.Float, 8, "BroachingWidth");
                com.Parameters.Add("@BroachingDiameter", SqlDbType.Float, 8, "BroachingDiameter");
                com.Parameters.Add("@BroachingTipOffset", SqlDbType.Float, 8, "BroachingTipOffset");
                com.Parameters.Add("@MaxDiameter", SqlDbType.Float, 8, "MaxDiameter");
                com.Parameters.Add("@ChamferSize", SqlDbType.Float, 8, "ChamferSize");
                com.Parameters.Add("@AcrossFlats", SqlDbType.Float, 8, "AcrossFlats");
                com.Parameters.Add("@AcrossCorners", SqlDbType.Float, 8, "AcrossCorners");
                com.Parameters.Add("@SideLenght", SqlDbType.Float, 8, "SideLenght");
                com.Parameters.Add("@IncAngle", SqlDbType.Float, 8, "IncAngle");
                com.Parameters.Add("@TipDist", SqlDbType.Float, 8, "TipDist");
                com.Parameters.Add("@BroachingSetupAngle", SqlDbType.Float, 8, "BroachingSetupAngle");
                com.Parameters.Add("@SetupAngleDeg", SqlDbType.Float, 8, "SetupAngleDeg");
                com.Parameters.Add("@SetupAngleCW", SqlDbType.Bit, 1, "SetupAngleCW");
                com.Parameters.Add("@CornerRadiusVal", SqlDbType.Float, 8, "CornerRadiusVal");
                com.Parameters.Add("@UseCornerRadius", SqlDbType.Int, 4, "UseCornerRadius");
                com.Parameters.Add("@BroachingSize", SqlDbType.Int, 4, "BroachingSize");
                com.Parameters.Add("@SolidRef", SqlDbType.Int, 4, "SolidRef");
                com.Parameters.Add("@SolidTopZ", SqlDbType.Float, 8, "SolidTopZ");
                com.Parameters.Add("@ToolShapeDefined", SqlDbType.Bit, 1, "ToolShapeDefined");
                com.Parameters.Add("@ToolShapeValid", SqlDbType.Bit, 1, "ToolShapeValid");
                com.Parameters.Add("@SuportsDuplication", SqlDbType.Bit, 1, "SuportsDuplication");
                com.Parameters.Add("@DuplicateType", SqlDbType.Int, 4, "DuplicateType");
                com.Parameters.Add("@DuplicateCount", SqlDbType.Int, 4, "DuplicateCount");
                com.Parameters.Add("@DuplicateAngle", SqlDbType.Float, 8, "DuplicateAngle");
                com.Parameters.Add("@DuplicateAngleDeg", SqlDbType.Float, 8, "DuplicateAngleDeg");
                com.Parameters.Add("@DuplicateAngleCW", SqlDbType.Bit, 1, "DuplicateAngleCW");
                com.Parameters.Add("@PostTypeString", SqlDbType.VarChar, 512, "PostTypeString");
                com.Parameters.Add("@TypeString", SqlDbType.VarChar, 512, "TypeString");
                // Because this parameter is marked Output, the adapter reads it back after the
                // insert and copies it into the row's ToolID. For example, a new row with ToolID
                // -1 becomes the database's identity value.
                com.Parameters.Add("@ToolID", SqlDbType.Int, 0, "ToolID").Direction = ParameterDirection.Output;
                com.Parameters.Add("@BroachingToolId", SqlDbType.Int, 512, "BroachingToolId");
                // Both lets output parameters and any first returned row write back into the
                // DataRow. This write-back is what replaces the temporary negative key.
                com.UpdatedRowSource = UpdateRowSource.Both;

                return com;
            }
        }

        public override SqlCommand CreateSelectCommand
        {
            get
            {
                // All columns are selected, so the filled DataTable holds every column that the
                // insert and update parameters name as a source column.
                return new SqlCommand($"SELECT * FROM {DBTableName};", con);
            }
        }

        public override SqlCommand CreateUpdateCommand
        {
            get
            {
                // The SET list covers the same columns as the insert, and every one is written on
                // each update, whether or not it changed.
                StringBuilder sql = new StringBuilder();
                sql.Append($"UPDATE {DBTableName} SET");
                sql.Append("  IsLinear = @IsLinear");
                sql.Append(", SelectedOrientation = @SelectedOrientation");
                sql.Append(", BroachToolHolderTypeID = @BroachToolHolderTypeID");
                sql.Append(", TotalLenght = @TotalLenght");
                sql.Append(", CutLenght = @CutLenght");
                sql.Append(", ShankDiameter = @ShankDiameter");
                sql.Append(", Height = @Height");
                sql.Append(", BroachingWidth = @BroachingWidth");
                sql.Append(", BroachingDiameter = @BroachingDiameter");
                sql.Append(", BroachingTipOffset = @BroachingTipOffset");
                sql.Append(", MaxDiameter = @MaxDiameter");
                sql.Append(", ChamferSize = @ChamferSize");
                sql.Append(", AcrossFlats = @AcrossFlats");
                sql.Append(", AcrossCorners = @AcrossCorners");
                sql.Append(", SideLenght = @SideLenght");
                sql.Append(", IncAngle = @IncAngle");
                sql.Append(", TipDist = @TipDist");
                sql.Append(", BroachingSetupAngle = @BroachingSetupAngle");
                sql.Append(", SetupAngleDeg = @SetupAngleDeg");
                sql.Append(", SetupAngleCW = @SetupAngleCW");
                sql.Append(", CornerRadiusVal = @CornerRadiusVal");
                sql.Append(", UseCornerRadius = @UseCornerRadius");
                sql.Append(", BroachingSize = @BroachingSize");
                sql.Append(", SolidRef = @SolidRef");
                sql.Append(", SolidTopZ = @SolidTopZ");
                sql.Append(", ToolShapeDefined = @ToolShapeDefined");
                sql.Append(", ToolShapeValid = @ToolShapeValid");
                sql.Append(", SuportsDuplication = @SuportsDuplication");
                sql.Append(", DuplicateType = @DuplicateType");
                sql.Append(", DuplicateCount = @DuplicateCount");
                sql.Append(", DuplicateAngle = @DuplicateAngle");
                sql.Append(", DuplicateAngleDeg = @DuplicateAngleDeg");
                sql.Append(", DuplicateAngleCW = @DuplicateAngleCW");
                sql.Append(", PostTypeString = @PostTypeString");
                sql.Append(", TypeString = @TypeString");
                // The row is matched by ToolID, which the temporary negative keys never reach,
                // because only rows already loaded from the database, which have real ids, take
                // this path.
                sql.Append("  WHERE ToolID = @ToolID;");

                SqlCommand com = new SqlCommand(sql.ToString(), con)
                {
                    CommandType = CommandType.Text
                };

                com.Parameters.Add("@IsLinear", SqlDbType.Bit, 1, "IsLinear");
                com.Parameters.Add("@SelectedOrientation", SqlDbType.Int, 4, "SelectedOrientation");
                com.Parameters.Add("@BroachToolHolderTypeID", SqlDbType.Int, 4, "BroachToolHolderTypeID");
                com.Parameters.Add("@TotalLenght", SqlDbType.Float, 8, "TotalLenght");
                com.Parameters.Add("@CutLenght", SqlDbType.Float, 8, "CutLenght");
                com.Parameters.Add("@ShankDiameter", SqlDbType.Float, 8, "ShankDiameter");
                com.Parameters.Add("@Height", SqlDbType.Float, 8, "Height");
                com.Parameters.Add("@BroachingWidth", SqlDbType.Float, 8, "BroachingWidth");
                com.Parameters.Add("@BroachingDiameter", SqlDbType.Float, 8, "BroachingDiameter");
                com.Parameters.Add("@BroachingTipOffset", SqlDbType.Float, 8, "BroachingTipOffset");
                com.Parameters.Add("@MaxDiameter", SqlDbType.Float, 8, "MaxDiameter");
                com.Parameters.Add("@ChamferSize", SqlDbType.Float, 8, "ChamferSize");
                com.Parameters.Add("@AcrossFlats", SqlDbType.Float, 8, "AcrossFlats");
                com.Parameters.Add("@AcrossCorners", SqlDbType.Float, 8, "AcrossCorners");
                com.Parameters.Add("@SideLenght", SqlDbType.Float, 8, "SideLenght");
                com.Parameters.Add("@IncAngle", SqlDbType.Float, 8, "IncAngle");
                com.Parameters.Add("@TipDist", SqlDbType.Float, 8, "TipDist");
                com.Parameters.Add("@BroachingSetupAngle", SqlDbType.Float, 8, "BroachingSetupAngle");
                com.Parameters.Add("@SetupAngleDeg", SqlDbType.Float, 8, "SetupAngleDeg");
                com.Parameters.Add("@SetupAngleCW", SqlDbType.Bit, 1, "SetupAngleCW");
                com.Parameters.Add("@CornerRadiusVal", SqlDbType.Float, 8, "CornerRadiusVal");
                com.Parameters.Add("@UseCornerRadius", SqlDbType.Int, 4, "UseCornerRadius");
                com.Parameters.Add("@BroachingSize", SqlDbType.Int, 4, "BroachingSize");
                com.Parameters.Add("@SolidRef", SqlDbType.Int, 4, "SolidRef");
                com.Parameters.Add("@SolidTopZ", SqlDbType.Float, 8, "SolidTopZ");
                com.Parameters.Add("@ToolShapeDefined", SqlDbType.Bit, 1, "ToolShapeDefined");
                com.Parameters.Add("@ToolShapeValid", SqlDbType.Bit, 1, "ToolShapeValid");
                com.Parameters.Add("@SuportsDuplication", SqlDbType.Bit, 1, "SuportsDuplication");
                com.Parameters.Add("@DuplicateType", SqlDbType.Int, 4, "DuplicateType");
                com.Parameters.Add("@DuplicateCount", SqlDbType.Int, 4, "DuplicateCount");
                com.Parameters.Add("@DuplicateAngle", SqlDbType.Float, 8, "DuplicateAngle");
                com.Parameters.Add("@DuplicateAngleDeg", SqlDbType.Float, 8, "DuplicateAngleDeg");
                com.Parameters.Add("@DuplicateAngleCW", SqlDbType.Bit, 1, "DuplicateAngleCW");
                com.Parameters.Add("@PostTypeString", SqlDbType.VarChar, 512, "PostTypeString");
                com.Parameters.Add("@TypeString", SqlDbType.VarChar, 512, "TypeString");
                // With no SourceVersion set, the key is read from the row's Current version,
                // unlike the delete command.
                com.Parameters.Add("@ToolID", SqlDbType.Int, 0, "ToolID");
                com.UpdatedRowSource = UpdateRowSource.Both;

                return com;
            }
        }

        // DATA COMPONENT STRUCTURE VALUES

        public override string DBName => DBTableName;
        /// <summary>
        /// DBName gives the schema-qualified name used in the SQL text, and Name gives the
        /// unqualified DataTable name used to index the DataSet.
        /// </summary>
        public override string Name => TableName;

        /// <summary>
        /// These are mutable statics shared by every instance, and each command getter reads
        /// DBTableName when it builds its SQL.
        /// </summary>
        public static string DBTableName = @"dbo.BroachingTools";
        public static string TableName = @"BroachingTools";
        public static string PrimaryKey = @"ToolID";

        // strong type helper functions

        public static void DeleteByToolID(DataSet ds, int id)
        {
            // The view is sorted on ToolID so that Find can locate the row by key value.
            DataView view = new DataView(ds.Tables[TableName])
            {
                Sort = "ToolID"
            };

            // The id must be present: Find returns -1 for a missing key, and the view indexer then
            // throws. On a row loaded from the database, Delete marks it Deleted for the adapter's
            // DELETE; on a row added since the load, it removes the row outright, so no command is
            // sent.
            DataRowView row = view[view.Find(id)];
            row.Delete();
        }

        // overrides
        public override void FillDataSet(DataSet ds)
        {
            // The base class loads the table first; a table named Name must then exist in ds, or
            // the column lookup fails.
            base.FillDataSet(ds);
            DataColumn dc = ds.Tables[Name].Columns["ToolID"];
            // With seed -1 and step -1, rows added locally get ToolID -1, -2, -3 and so on. These
            // never clash with the positive identities the database hands out, and the insert
            // command overwrites them on update.
            dc.AutoIncrement = true;
            dc.AutoIncrementSeed = -1;
            dc.AutoIncrementStep = -1;
            // Making ToolID the table's primary key enforces unique ids inside the DataSet.
            ds.Tables[Name].PrimaryKey = new DataColumn[] { dc };
        }
    }
}
